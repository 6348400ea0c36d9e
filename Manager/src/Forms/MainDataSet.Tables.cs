/*
 * Defines in-memory tables for the MainDataSet. Each is a DataTable subclass that builds its own
 * columns, a single-column primary key and, where shown, its row type. The public constructors run
 * InitClass between BeginInit and EndInit, so every column, the key constraint and the
 * auto-increment key settings exist before the table is handed out. The internal constructors copy
 * only naming, culture and capacity settings from another DataTable and add no columns; InitVars
 * then binds the cached column fields by name to whatever columns the table holds at that moment.
 * The public ...Column properties return those cached fields, so they reflect the last InitClass
 * or InitVars call, not a fresh lookup.
 */
namespace Manager.Forms {
    
    public partial class MainDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class clientsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Each column field caches a DataColumn created in InitClass or found by InitVars. A
            /// null value means InitVars found no column under that name.
            /// </summary>
            private global::System.Data.DataColumn columnclientID;
            
            private global::System.Data.DataColumn columnfname;
            
            private global::System.Data.DataColumn columnlname;
            
            /// <summary>
            /// Builds an empty "clients" table with its full schema. BeginInit puts the table into
            /// initialization mode so InitClass can add the columns and the key constraint as one
            /// batch, and EndInit ends that mode. InitClass must run between the two calls, or the
            /// table would be left in initialization mode.
            /// </summary>
            public clientsDataTable() {
                this.TableName = "clients";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table, without columns or rows.
            /// CaseSensitive, Locale and Namespace are set only when the source table overrides its
            /// DataSet's value, so a setting the source merely inherits stays inherited here too.
            /// The source must belong to a DataSet: table.DataSet is dereferenced without a check,
            /// so a standalone table throws NullReferenceException on the first comparison.
            /// </summary>
            internal clientsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their string name. Two separate CultureInfo objects for
                // "en-US" therefore count as equal, and Locale is left alone.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whatever their value, with no comparison
                // against the DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Returns the cached field, not a live lookup. If the Columns collection is rebuilt,
            /// this value stays stale until InitVars runs again.
            /// </summary>
            public global::System.Data.DataColumn clientIDColumn {
                get {
                    return this.columnclientID;
                }
            }
            
            /// <summary>
            /// The DataTable calls this when it makes a row, for example through NewRow. Every row
            /// of this table is therefore a clientsRow rather than a plain DataRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new clientsRow(builder);
            }
            
            /// <summary>
            /// Reports clientsRow as the row type, which the DataTable uses where it needs the row
            /// class without a builder, such as when it creates typed row arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(clientsRow);
            }
            
            /// <summary>
            /// Rebinds each column field by name from the current Columns collection. The string
            /// indexer of DataColumnCollection returns null for a name it cannot find, so a table
            /// with no "fname" column leaves columnfname null instead of throwing. The names here
            /// must stay in step with those used in InitClass.
            /// </summary>
            internal void InitVars() {
                this.columnclientID = base.Columns["clientID"];
                this.columnfname = base.Columns["fname"];
                this.columnlname = base.Columns["lname"];
            }
            
            /// <summary>
            /// Adds clientID, fname and lname in that order, which gives them ordinals 0, 1 and 2
            /// for index-based access such as row[1]. MappingType.Element makes XML serialization
            /// write each value as a child element of the row. The constraint is added only after
            /// the columns, because Constraints.Add rejects a constraint whose columns are not in
            /// this table.
            /// </summary>
            private void InitClass() {
                this.columnclientID = new global::System.Data.DataColumn("clientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientID);
                this.columnfname = new global::System.Data.DataColumn("fname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfname);
                this.columnlname = new global::System.Data.DataColumn("lname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlname);
                // The true argument makes Constraint1 the primary key, so PrimaryKey becomes
                // clientID alone and Rows.Find(5) looks a row up by that value. Constraint names
                // only need to be unique within one table's Constraints collection, so every table
                // here can reuse "Constraint1".
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnclientID}, true));
                // AutoIncrement uses the default seed of 0 and step of 1, so three rows added
                // without a clientID get 0, 1 and 2. A row that is given an explicit clientID
                // keeps that value.
                this.columnclientID.AutoIncrement = true;
                // AllowDBNull false makes adding a row whose clientID is DBNull fail with
                // NoNullAllowedException. Auto-increment normally fills the key, so this matters
                // only when code sets the key to DBNull on purpose.
                this.columnclientID.AllowDBNull = false;
                // Repeats the uniqueness the primary-key constraint already enforces. A second row
                // with clientID 5 raises ConstraintException either way.
                this.columnclientID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class courseDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of the course table, filled by auto-increment in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columncourseID;
            
            private global::System.Data.DataColumn columnname;
            
            /// <summary>
            /// Holds an int with the same column name as the key of the directions table. Nothing
            /// in this class links the two, so a course row can carry a directionID with no
            /// matching directions row.
            /// </summary>
            private global::System.Data.DataColumn columndirectionID;
            
            /// <summary>
            /// Builds an empty "course" table. Columns and the key must be added between BeginInit
            /// and EndInit, which is what InitClass does here.
            /// </summary>
            public courseDataTable() {
                this.TableName = "course";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies settings only. If the source table's Namespace equals its DataSet's
            /// Namespace, the new table gets no explicit namespace and follows whatever DataSet it
            /// later joins. As with the other copy constructors, the source table must already
            /// belong to a DataSet.
            /// </summary>
            internal courseDataTable(global::System.Data.DataTable table) {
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
            /// Cached column field. It is null if InitVars ran on a table without a "courseID"
            /// column.
            /// </summary>
            public global::System.Data.DataColumn courseIDColumn {
                get {
                    return this.columncourseID;
                }
            }
            
            public global::System.Data.DataColumn directionIDColumn {
                get {
                    return this.columndirectionID;
                }
            }
            
            /// <summary>
            /// Looks up courseID, name and directionID by name. A missing name leaves its field
            /// null, which then makes courseIDColumn or directionIDColumn return null.
            /// </summary>
            internal void InitVars() {
                this.columncourseID = base.Columns["courseID"];
                this.columnname = base.Columns["name"];
                this.columndirectionID = base.Columns["directionID"];
            }
            
            /// <summary>
            /// Sets up ordinals courseID 0, name 1 and directionID 2. Only courseID gets
            /// AllowDBNull false, so name and directionID both accept DBNull, and a course can be
            /// stored with no direction.
            /// </summary>
            private void InitClass() {
                this.columncourseID = new global::System.Data.DataColumn("courseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncourseID);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columndirectionID = new global::System.Data.DataColumn("directionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndirectionID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columncourseID}, true));
                // The first course added without a key gets courseID 0, the next gets 1, and so
                // on.
                this.columncourseID.AutoIncrement = true;
                this.columncourseID.AllowDBNull = false;
                this.columncourseID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class dataDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of the "data" table.
            /// </summary>
            private global::System.Data.DataColumn columndataID;
            
            /// <summary>
            /// The only value column here, typed DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndata;
            
            /// <summary>
            /// Builds an empty "data" table with two columns and the dataID primary key.
            /// </summary>
            public dataDataTable() {
                this.TableName = "data";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Same settings copy as the other tables. Columns must be added separately before
            /// InitVars can bind anything.
            /// </summary>
            internal dataDataTable(global::System.Data.DataTable table) {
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
            /// Returns the cached key column. The DateTime column has no public accessor in this
            /// class, so callers reach it by name or ordinal.
            /// </summary>
            public global::System.Data.DataColumn dataIDColumn {
                get {
                    return this.columndataID;
                }
            }
            
            /// <summary>
            /// Binds columndataID and columndata by name. Either field is null if the table lacks
            /// that column.
            /// </summary>
            internal void InitVars() {
                this.columndataID = base.Columns["dataID"];
                this.columndata = base.Columns["data"];
            }
            
            /// <summary>
            /// Sets up dataID at ordinal 0 and the DateTime column "data" at ordinal 1. The
            /// DateTime column keeps its default AllowDBNull of true, so a row may leave it empty.
            /// </summary>
            private void InitClass() {
                this.columndataID = new global::System.Data.DataColumn("dataID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndataID);
                this.columndata = new global::System.Data.DataColumn("data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columndataID}, true));
                // Auto-increment with AllowDBNull false means a row added with no dataID still
                // passes, because it receives the next number in the 0, 1, 2 sequence.
                this.columndataID.AutoIncrement = true;
                this.columndataID.AllowDBNull = false;
                this.columndataID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class directionsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of the directions table. Its values are what the directionID columns of
            /// course and employees are meant to match by name.
            /// </summary>
            private global::System.Data.DataColumn columndirectionID;
            
            private global::System.Data.DataColumn columnname;
            
            /// <summary>
            /// Builds an empty "directions" table with directionID as its auto-incrementing primary
            /// key.
            /// </summary>
            public directionsDataTable() {
                this.TableName = "directions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies CaseSensitive, Locale and Namespace only where the source differs from its
            /// own DataSet. Prefix and MinimumCapacity are always copied.
            /// </summary>
            internal directionsDataTable(global::System.Data.DataTable table) {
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
            
            public global::System.Data.DataColumn directionIDColumn {
                get {
                    return this.columndirectionID;
                }
            }
            
            /// <summary>
            /// Binds directionID and name by name. Any name not present leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columndirectionID = base.Columns["directionID"];
                this.columnname = base.Columns["name"];
            }
            
            /// <summary>
            /// Two columns: directionID at ordinal 0 and name at ordinal 1. The name column carries
            /// no uniqueness rule, so two directions may share a name as long as their IDs differ.
            /// </summary>
            private void InitClass() {
                this.columndirectionID = new global::System.Data.DataColumn("directionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndirectionID);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columndirectionID}, true));
                // The key must be non-null and unique. Because of auto-increment, new rows need
                // not set it.
                this.columndirectionID.AutoIncrement = true;
                this.columndirectionID.AllowDBNull = false;
                this.columndirectionID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class employeesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of the employees table.
            /// </summary>
            private global::System.Data.DataColumn columnemployeeID;
            
            private global::System.Data.DataColumn columnfname;
            
            private global::System.Data.DataColumn columnlname;
            
            /// <summary>
            /// Stored as DateTime, nullable because InitClass leaves AllowDBNull at its default.
            /// </summary>
            private global::System.Data.DataColumn columnbirthday;
            
            /// <summary>
            /// An int sharing its column name with the directions key. It is not checked against
            /// that table by anything in this class.
            /// </summary>
            private global::System.Data.DataColumn columndirectionID;
            
            /// <summary>
            /// Builds an empty "employees" table with five columns and the employeeID primary key.
            /// </summary>
            public employeesDataTable() {
                this.TableName = "employees";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Settings-only copy from another table, which must belong to a DataSet. Its
            /// CaseSensitive value is copied only when it differs from that DataSet's.
            /// </summary>
            internal employeesDataTable(global::System.Data.DataTable table) {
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
            
            public global::System.Data.DataColumn employeeIDColumn {
                get {
                    return this.columnemployeeID;
                }
            }
            
            public global::System.Data.DataColumn directionIDColumn {
                get {
                    return this.columndirectionID;
                }
            }
            
            /// <summary>
            /// Binds all five column fields. Only employeeIDColumn and directionIDColumn are
            /// exposed as properties, but the other fields are refreshed too.
            /// </summary>
            internal void InitVars() {
                this.columnemployeeID = base.Columns["employeeID"];
                this.columnfname = base.Columns["fname"];
                this.columnlname = base.Columns["lname"];
                this.columnbirthday = base.Columns["birthday"];
                this.columndirectionID = base.Columns["directionID"];
            }
            
            /// <summary>
            /// Column order gives ordinals employeeID 0, fname 1, lname 2, birthday 3 and
            /// directionID 4. Only the key is made non-null; the four value columns all accept
            /// DBNull.
            /// </summary>
            private void InitClass() {
                this.columnemployeeID = new global::System.Data.DataColumn("employeeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemployeeID);
                this.columnfname = new global::System.Data.DataColumn("fname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfname);
                this.columnlname = new global::System.Data.DataColumn("lname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlname);
                this.columnbirthday = new global::System.Data.DataColumn("birthday", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbirthday);
                this.columndirectionID = new global::System.Data.DataColumn("directionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndirectionID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnemployeeID}, true));
                // Employees added without a key get 0, 1, 2 in order. Setting an existing
                // employeeID on a new row fails on Constraint1.
                this.columnemployeeID.AutoIncrement = true;
                this.columnemployeeID.AllowDBNull = false;
                this.columnemployeeID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class expensesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of the expenses table.
            /// </summary>
            private global::System.Data.DataColumn columnexpenseID;
            
            /// <summary>
            /// clientID, payment_typeID, dataID and employeeID are plain int columns. Nothing in
            /// this class ties their values to rows in the tables whose keys share those names.
            /// </summary>
            private global::System.Data.DataColumn columnclientID;
            
            private global::System.Data.DataColumn columnpayment_typeID;
            
            private global::System.Data.DataColumn columndataID;
            
            private global::System.Data.DataColumn columnemployeeID;
            
            /// <summary>
            /// Amount column, typed decimal.
            /// </summary>
            private global::System.Data.DataColumn columnsumm;
            
            /// <summary>
            /// Builds an empty "expenses" table with six columns and the expenseID primary key.
            /// </summary>
            public expensesDataTable() {
                this.TableName = "expenses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings only. The new table has no columns until some are added
            /// and InitVars binds them.
            /// </summary>
            internal expensesDataTable(global::System.Data.DataTable table) {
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
            
            public global::System.Data.DataColumn clientIDColumn {
                get {
                    return this.columnclientID;
                }
            }
            
            public global::System.Data.DataColumn payment_typeIDColumn {
                get {
                    return this.columnpayment_typeID;
                }
            }
            
            public global::System.Data.DataColumn dataIDColumn {
                get {
                    return this.columndataID;
                }
            }
            
            public global::System.Data.DataColumn employeeIDColumn {
                get {
                    return this.columnemployeeID;
                }
            }
            
            /// <summary>
            /// Binds all six fields by name, including columnexpenseID and columnsumm, which have
            /// no public accessor here.
            /// </summary>
            internal void InitVars() {
                this.columnexpenseID = base.Columns["expenseID"];
                this.columnclientID = base.Columns["clientID"];
                this.columnpayment_typeID = base.Columns["payment_typeID"];
                this.columndataID = base.Columns["dataID"];
                this.columnemployeeID = base.Columns["employeeID"];
                this.columnsumm = base.Columns["summ"];
            }
            
            /// <summary>
            /// Column ordinals run expenseID 0, clientID 1, payment_typeID 2, dataID 3, employeeID
            /// 4 and summ 5. Code that reads values by index depends on this order.
            /// </summary>
            private void InitClass() {
                this.columnexpenseID = new global::System.Data.DataColumn("expenseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexpenseID);
                this.columnclientID = new global::System.Data.DataColumn("clientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientID);
                this.columnpayment_typeID = new global::System.Data.DataColumn("payment_typeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpayment_typeID);
                this.columndataID = new global::System.Data.DataColumn("dataID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndataID);
                this.columnemployeeID = new global::System.Data.DataColumn("employeeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemployeeID);
                // Using decimal keeps amounts exact in base ten: 0.10 plus 0.20 sums to exactly
                // 0.30, which a double column would not guarantee.
                this.columnsumm = new global::System.Data.DataColumn("summ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumm);
                // expenseID alone is the primary key. Two expenses with identical client, payment
                // type, dataID, employee and summ are still both accepted when their keys differ.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnexpenseID}, true));
                this.columnexpenseID.AutoIncrement = true;
                this.columnexpenseID.AllowDBNull = false;
                this.columnexpenseID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class group_clientsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Own surrogate key of group_clients, separate from the groupID and clientID pair.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columnclientID;
            
            /// <summary>
            /// Builds an empty "group_clients" table with ID, groupID and clientID, keyed on ID.
            /// </summary>
            public group_clientsDataTable() {
                this.TableName = "group_clients";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table settings from a DataSet-owned source. Columns are not copied.
            /// </summary>
            internal group_clientsDataTable(global::System.Data.DataTable table) {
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
            /// Cached groupID column. It returns null if InitVars found no "groupID".
            /// </summary>
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            public global::System.Data.DataColumn clientIDColumn {
                get {
                    return this.columnclientID;
                }
            }
            
            /// <summary>
            /// Binds ID, groupID and clientID by name. The ID field is bound even though no
            /// property exposes it.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columngroupID = base.Columns["groupID"];
                this.columnclientID = base.Columns["clientID"];
            }
            
            /// <summary>
            /// Only ID is made unique, so the same pairing can appear twice. Two rows with groupID
            /// 3 and clientID 7 get IDs 0 and 1 and both pass. groupID and clientID also accept
            /// DBNull.
            /// </summary>
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columnclientID = new global::System.Data.DataColumn("clientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // The surrogate key starts at 0 and rises by 1 for each row added without an ID.
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class groupsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of the groups table.
            /// </summary>
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columncourseID;
            
            /// <summary>
            /// statusID is an int whose name matches the key of GroupStatus. This class does not
            /// enforce that match.
            /// </summary>
            private global::System.Data.DataColumn columnstatusID;
            
            /// <summary>
            /// employeeID is another plain int, with no property exposing it here.
            /// </summary>
            private global::System.Data.DataColumn columnemployeeID;
            
            /// <summary>
            /// Builds an empty "groups" table with five columns and the groupID primary key.
            /// </summary>
            public groupsDataTable() {
                this.TableName = "groups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Settings copy. The Locale check compares culture names, so the source's Locale is
            /// copied only when its name differs from that of its DataSet's Locale.
            /// </summary>
            internal groupsDataTable(global::System.Data.DataTable table) {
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
            
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            public global::System.Data.DataColumn courseIDColumn {
                get {
                    return this.columncourseID;
                }
            }
            
            public global::System.Data.DataColumn statusIDColumn {
                get {
                    return this.columnstatusID;
                }
            }
            
            /// <summary>
            /// Rebinds groupID, name, courseID, statusID and employeeID. A missing name leaves its
            /// field null.
            /// </summary>
            internal void InitVars() {
                this.columngroupID = base.Columns["groupID"];
                this.columnname = base.Columns["name"];
                this.columncourseID = base.Columns["courseID"];
                this.columnstatusID = base.Columns["statusID"];
                this.columnemployeeID = base.Columns["employeeID"];
            }
            
            /// <summary>
            /// Ordinals are groupID 0, name 1, courseID 2, statusID 3 and employeeID 4. courseID,
            /// statusID and employeeID all accept DBNull, so a group can exist with none of them
            /// set.
            /// </summary>
            private void InitClass() {
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columncourseID = new global::System.Data.DataColumn("courseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncourseID);
                this.columnstatusID = new global::System.Data.DataColumn("statusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatusID);
                this.columnemployeeID = new global::System.Data.DataColumn("employeeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemployeeID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columngroupID}, true));
                // groupID is the primary key, so Rows.Find on a groups table takes one int.
                this.columngroupID.AutoIncrement = true;
                this.columngroupID.AllowDBNull = false;
                this.columngroupID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class GroupStatusDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of GroupStatus.
            /// </summary>
            private global::System.Data.DataColumn columnstatusID;
            
            private global::System.Data.DataColumn columnname;
            
            /// <summary>
            /// Builds an empty "GroupStatus" table. This name is the one used when the table is
            /// addressed by name in a DataSet's Tables collection.
            /// </summary>
            public GroupStatusDataTable() {
                this.TableName = "GroupStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings only, and only overrides inherited ones when the source
            /// sets its own.
            /// </summary>
            internal GroupStatusDataTable(global::System.Data.DataTable table) {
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
            
            public global::System.Data.DataColumn statusIDColumn {
                get {
                    return this.columnstatusID;
                }
            }
            
            /// <summary>
            /// Binds statusID and name by name. Both fields are null if the table holds neither
            /// column.
            /// </summary>
            internal void InitVars() {
                this.columnstatusID = base.Columns["statusID"];
                this.columnname = base.Columns["name"];
            }
            
            /// <summary>
            /// Two columns: statusID at ordinal 0 and name at ordinal 1. The unique primary key
            /// applies only to statusID, not to name.
            /// </summary>
            private void InitClass() {
                this.columnstatusID = new global::System.Data.DataColumn("statusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatusID);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnstatusID}, true));
                // New statuses receive statusID 0, 1, 2 in the order they are added.
                this.columnstatusID.AutoIncrement = true;
                this.columnstatusID.AllowDBNull = false;
                this.columnstatusID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class incomeDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of the income table. PlanRealization also carries an incomeID column.
            /// </summary>
            private global::System.Data.DataColumn columnincomeID;
            
            private global::System.Data.DataColumn columnclientID;
            
            private global::System.Data.DataColumn columnpayment_typeID;
            
            /// <summary>
            /// dataID is an int whose name matches the data table's key. Nothing here checks that
            /// it does.
            /// </summary>
            private global::System.Data.DataColumn columndataID;
            
            /// <summary>
            /// Amount column, typed decimal.
            /// </summary>
            private global::System.Data.DataColumn columnsumm;
            
            /// <summary>
            /// Builds an empty "income" table with five columns and the incomeID primary key.
            /// </summary>
            public incomeDataTable() {
                this.TableName = "income";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Settings-only copy. The source must be inside a DataSet, because its DataSet is read
            /// without a null check.
            /// </summary>
            internal incomeDataTable(global::System.Data.DataTable table) {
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
            /// Returns the cached key column, so callers can use it for sorting, filtering or
            /// building relations without a name lookup.
            /// </summary>
            public global::System.Data.DataColumn incomeIDColumn {
                get {
                    return this.columnincomeID;
                }
            }
            
            public global::System.Data.DataColumn clientIDColumn {
                get {
                    return this.columnclientID;
                }
            }
            
            public global::System.Data.DataColumn payment_typeIDColumn {
                get {
                    return this.columnpayment_typeID;
                }
            }
            
            public global::System.Data.DataColumn dataIDColumn {
                get {
                    return this.columndataID;
                }
            }
            
            /// <summary>
            /// Binds incomeID, clientID, payment_typeID, dataID and summ by name. summ has no
            /// accessor but is still rebound.
            /// </summary>
            internal void InitVars() {
                this.columnincomeID = base.Columns["incomeID"];
                this.columnclientID = base.Columns["clientID"];
                this.columnpayment_typeID = base.Columns["payment_typeID"];
                this.columndataID = base.Columns["dataID"];
                this.columnsumm = base.Columns["summ"];
            }
            
            /// <summary>
            /// Same layout as expenses without the employee column: incomeID 0, clientID 1,
            /// payment_typeID 2, dataID 3, summ 4. Index-based reads would shift if that column
            /// were added.
            /// </summary>
            private void InitClass() {
                this.columnincomeID = new global::System.Data.DataColumn("incomeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnincomeID);
                this.columnclientID = new global::System.Data.DataColumn("clientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientID);
                this.columnpayment_typeID = new global::System.Data.DataColumn("payment_typeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpayment_typeID);
                this.columndataID = new global::System.Data.DataColumn("dataID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndataID);
                this.columnsumm = new global::System.Data.DataColumn("summ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumm);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnincomeID}, true));
                // incomeID must be non-null and unique. Auto-increment supplies 0, 1, 2 for rows
                // added without one.
                this.columnincomeID.AutoIncrement = true;
                this.columnincomeID.AllowDBNull = false;
                this.columnincomeID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class payment_typeDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Key column of payment_type. Its values are what the payment_typeID columns of income
            /// and expenses share by name.
            /// </summary>
            private global::System.Data.DataColumn columnpayment_typeID;
            
            private global::System.Data.DataColumn columnname;
            
            /// <summary>
            /// Builds an empty "payment_type" table keyed on payment_typeID.
            /// </summary>
            public payment_typeDataTable() {
                this.TableName = "payment_type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table settings from a DataSet-owned table. It adds no columns, so the fields
            /// stay null until InitVars finds matching ones.
            /// </summary>
            internal payment_typeDataTable(global::System.Data.DataTable table) {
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
            
            public global::System.Data.DataColumn payment_typeIDColumn {
                get {
                    return this.columnpayment_typeID;
                }
            }
            
            /// <summary>
            /// Binds payment_typeID and name by name.
            /// </summary>
            internal void InitVars() {
                this.columnpayment_typeID = base.Columns["payment_typeID"];
                this.columnname = base.Columns["name"];
            }
            
            /// <summary>
            /// Columns are payment_typeID at ordinal 0 and name at ordinal 1. Only the key is
            /// constrained, so duplicate or empty names are accepted.
            /// </summary>
            private void InitClass() {
                this.columnpayment_typeID = new global::System.Data.DataColumn("payment_typeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpayment_typeID);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnpayment_typeID}, true));
                // The key auto-increments from 0 in steps of 1 and can never be DBNull.
                this.columnpayment_typeID.AutoIncrement = true;
                this.columnpayment_typeID.AllowDBNull = false;
                this.columnpayment_typeID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PlanRealizationDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Own surrogate key, separate from incomeID.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            
            /// <summary>
            /// Several rows may share one incomeID, because only ID is unique.
            /// </summary>
            private global::System.Data.DataColumn columnincomeID;
            
            private global::System.Data.DataColumn columnsumm;
            
            /// <summary>
            /// Builds an empty "PlanRealization" table with ID, incomeID and a decimal summ.
            /// </summary>
            public PlanRealizationDataTable() {
                this.TableName = "PlanRealization";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings only; the source table must belong to a DataSet.
            /// </summary>
            internal PlanRealizationDataTable(global::System.Data.DataTable table) {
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
            /// The only exposed column of this table. It is null after InitVars if "incomeID" is
            /// absent.
            /// </summary>
            public global::System.Data.DataColumn incomeIDColumn {
                get {
                    return this.columnincomeID;
                }
            }
            
            /// <summary>
            /// Binds ID, incomeID and summ by name.
            /// </summary>
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnincomeID = base.Columns["incomeID"];
                this.columnsumm = base.Columns["summ"];
            }
            
            /// <summary>
            /// Ordinals are ID 0, incomeID 1 and summ 2. With two rows for incomeID 4 holding summ
            /// 100.50 and 49.50, Compute("Sum(summ)", "incomeID = 4") returns 150.00 as a decimal.
            /// </summary>
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnincomeID = new global::System.Data.DataColumn("incomeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnincomeID);
                this.columnsumm = new global::System.Data.DataColumn("summ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumm);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // ID is the auto-incrementing, non-null, unique primary key, so repeated incomeID
                // values never clash.
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RealizedTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields of RealizedTable, all public through their accessors.
            /// </summary>
            private global::System.Data.DataColumn columnclientID;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnnote;
            
            private global::System.Data.DataColumn columnrealizedSumm;
            
            private global::System.Data.DataColumn columnrealizingDate;
            
            /// <summary>
            /// Builds an empty "RealizedTable" table by running InitClass between BeginInit and
            /// EndInit.
            /// </summary>
            public RealizedTableDataTable() {
                this.TableName = "RealizedTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from another table, which must belong to a DataSet.
            /// Inherited CaseSensitive, Locale and Namespace values are left to inherit.
            /// </summary>
            internal RealizedTableDataTable(global::System.Data.DataTable table) {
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
            /// This table exposes all five of its column fields as properties, unlike the others,
            /// which expose only ID-style columns.
            /// </summary>
            public global::System.Data.DataColumn clientIDColumn {
                get {
                    return this.columnclientID;
                }
            }
            
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            public global::System.Data.DataColumn noteColumn {
                get {
                    return this.columnnote;
                }
            }
            
            public global::System.Data.DataColumn realizedSummColumn {
                get {
                    return this.columnrealizedSumm;
                }
            }
            
            public global::System.Data.DataColumn realizingDateColumn {
                get {
                    return this.columnrealizingDate;
                }
            }
            
            /// <summary>
            /// Handlers attach per table instance and take the RealizedTableRowChangeEventHandler
            /// delegate type.
            /// </summary>
            public event RealizedTableRowChangeEventHandler RealizedTableRowChanged;
            
            public event RealizedTableRowChangeEventHandler RealizedTableRowChanging;
            
            public event RealizedTableRowChangeEventHandler RealizedTableRowDeleted;
            
            public event RealizedTableRowChangeEventHandler RealizedTableRowDeleting;
            
            /// <summary>
            /// Lets the table itself be used in foreach. It hands back the Rows enumerator, so the
            /// loop yields this table's DataRow objects, typed as object, in Rows order. It is
            /// virtual, so a subclass can change what is enumerated.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Binds clientID, ID, note, realizedSumm and realizingDate by name. Any column the
            /// table lacks leaves its field, and so its accessor, null.
            /// </summary>
            internal void InitVars() {
                this.columnclientID = base.Columns["clientID"];
                this.columnID = base.Columns["ID"];
                this.columnnote = base.Columns["note"];
                this.columnrealizedSumm = base.Columns["realizedSumm"];
                this.columnrealizingDate = base.Columns["realizingDate"];
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class clientsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Only code in this assembly can create a clientsRow, and only from a DataRowBuilder,
            /// which the DataTable passes to NewRowFromBuilder. Callers therefore get rows through
            /// the table's NewRow, and a row stays detached until it is added to Rows. The class's
            /// DebuggerStepThrough attribute makes the debugger step over this constructor.
            /// </summary>
            internal clientsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class clientsRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class courseRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class dataRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class directionsRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class employeesRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class expensesRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class group_clientsRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class groupsRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GroupStatusRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class incomeRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class payment_typeRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PlanRealizationRowChangeEvent : global::System.EventArgs {
        }
    }
}
