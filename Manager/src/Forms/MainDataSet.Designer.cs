namespace Manager.Forms {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MainDataSet : global::System.Data.DataSet {
        public delegate void RealizedTableRowChangeEventHandler(object sender, RealizedTableRowChangeEvent e);

        public delegate void clientsRowChangeEventHandler(object sender, clientsRowChangeEvent e);

        public delegate void courseRowChangeEventHandler(object sender, courseRowChangeEvent e);

        public delegate void dataRowChangeEventHandler(object sender, dataRowChangeEvent e);

        public delegate void directionsRowChangeEventHandler(object sender, directionsRowChangeEvent e);

        public delegate void employeesRowChangeEventHandler(object sender, employeesRowChangeEvent e);

        public delegate void expensesRowChangeEventHandler(object sender, expensesRowChangeEvent e);

        public delegate void group_clientsRowChangeEventHandler(object sender, group_clientsRowChangeEvent e);

        public delegate void groupsRowChangeEventHandler(object sender, groupsRowChangeEvent e);

        public delegate void incomeRowChangeEventHandler(object sender, incomeRowChangeEvent e);

        public delegate void payment_typeRowChangeEventHandler(object sender, payment_typeRowChangeEvent e);

        public delegate void PlanRealizationRowChangeEventHandler(object sender, PlanRealizationRowChangeEvent e);

        public delegate void GroupStatusRowChangeEventHandler(object sender, GroupStatusRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RealizedTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private void InitClass() {
                this.columnclientID = new global::System.Data.DataColumn("clientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnnote = new global::System.Data.DataColumn("note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote);
                this.columnrealizedSumm = new global::System.Data.DataColumn("realizedSumm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrealizedSumm);
                this.columnrealizingDate = new global::System.Data.DataColumn("realizingDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrealizingDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            public RealizedTableRow NewRealizedTableRow() {
                return ((RealizedTableRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RealizedTableRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RealizedTableRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RealizedTableRowChanged != null)) {
                    this.RealizedTableRowChanged(this, new RealizedTableRowChangeEvent(((RealizedTableRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RealizedTableRowChanging != null)) {
                    this.RealizedTableRowChanging(this, new RealizedTableRowChangeEvent(((RealizedTableRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RealizedTableRowDeleted != null)) {
                    this.RealizedTableRowDeleted(this, new RealizedTableRowChangeEvent(((RealizedTableRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RealizedTableRowDeleting != null)) {
                    this.RealizedTableRowDeleting(this, new RealizedTableRowChangeEvent(((RealizedTableRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveRealizedTableRow(RealizedTableRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class RealizedTableRow : global::System.Data.DataRow {
            
            private RealizedTableDataTable tableRealizedTable;
            
            internal RealizedTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRealizedTable = ((RealizedTableDataTable)(this.Table));
            }
            
            public int clientID {
                get {
                    try {
                        return ((int)(this[this.tableRealizedTable.clientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealizedTable.clientIDColumn] = value;
                }
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableRealizedTable.IDColumn]));
                }
                set {
                    this[this.tableRealizedTable.IDColumn] = value;
                }
            }
            
            public string note {
                get {
                    try {
                        return ((string)(this[this.tableRealizedTable.noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealizedTable.noteColumn] = value;
                }
            }
            
            public decimal realizedSumm {
                get {
                    try {
                        return ((decimal)(this[this.tableRealizedTable.realizedSummColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealizedTable.realizedSummColumn] = value;
                }
            }
            
            public System.DateTime realizingDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRealizedTable.realizingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealizedTable.realizingDateColumn] = value;
                }
            }
            
            public clientsRow clientsRow {
                get {
                    return ((clientsRow)(this.GetParentRow(this.Table.ParentRelations["clientsRealizedTable"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["clientsRealizedTable"]);
                }
            }
            
            public bool IsclientIDNull() {
                return this.IsNull(this.tableRealizedTable.clientIDColumn);
            }
            
            public void SetclientIDNull() {
                this[this.tableRealizedTable.clientIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsnoteNull() {
                return this.IsNull(this.tableRealizedTable.noteColumn);
            }
            
            public void SetnoteNull() {
                this[this.tableRealizedTable.noteColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsrealizedSummNull() {
                return this.IsNull(this.tableRealizedTable.realizedSummColumn);
            }
            
            public void SetrealizedSummNull() {
                this[this.tableRealizedTable.realizedSummColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsrealizingDateNull() {
                return this.IsNull(this.tableRealizedTable.realizingDateColumn);
            }
            
            public void SetrealizingDateNull() {
                this[this.tableRealizedTable.realizingDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class RealizedTableRowChangeEvent : global::System.EventArgs {
            
            private RealizedTableRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public RealizedTableRowChangeEvent(RealizedTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public RealizedTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
