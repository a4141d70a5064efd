#pragma warning disable 1591

namespace Galaxy.Client.Expense {
    
    
    public partial class dsExpense : global::System.Data.DataSet {
        public partial class v_Budget_Expense_FullDataTable : global::System.Data.TypedTableBase<v_Budget_Expense_FullRow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_Budget_Expense_FullRowChangeEventHandler v_Budget_Expense_FullRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Addv_Budget_Expense_FullRow(v_Budget_Expense_FullRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_Budget_Expense_FullRow Addv_Budget_Expense_FullRow(System.Guid OrgProjectID, System.Guid OrganizationID, System.Guid ProjectID, string OrganizationCaption, string ProjectCode, string ProjectCaption, string CompanyName, string BudgetYear, decimal Total, decimal TotalUsed, decimal TotalRemnant, decimal January, decimal JanuaryUsed, decimal JanuaryRemnant, decimal February, decimal FebruaryUsed, decimal FebruaryRemnant, decimal March, decimal MarchUsed, decimal MarchRemnant, decimal April, decimal AprilUsed, decimal AprilRemnant, decimal May, decimal MayUsed, decimal MayRemnant, decimal June, decimal JuneUsed, decimal JuneRemnant, decimal July, decimal JulyUsed, decimal JulyRemnant, decimal August, decimal AugustUsed, decimal AugustRemnant, decimal September, decimal SeptemberUsed, decimal SeptemberRemnant, decimal October, decimal OctoberUsed, decimal OctoberRemnant, decimal November, decimal NovemberUsed, decimal NovemberRemnant, decimal December, decimal DecemberUsed, decimal DecemberRemnant, System.Guid CompanyID) {
                v_Budget_Expense_FullRow rowv_Budget_Expense_FullRow = ((v_Budget_Expense_FullRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OrgProjectID,
                        OrganizationID,
                        ProjectID,
                        OrganizationCaption,
                        ProjectCode,
                        ProjectCaption,
                        CompanyName,
                        BudgetYear,
                        Total,
                        TotalUsed,
                        TotalRemnant,
                        January,
                        JanuaryUsed,
                        JanuaryRemnant,
                        February,
                        FebruaryUsed,
                        FebruaryRemnant,
                        March,
                        MarchUsed,
                        MarchRemnant,
                        April,
                        AprilUsed,
                        AprilRemnant,
                        May,
                        MayUsed,
                        MayRemnant,
                        June,
                        JuneUsed,
                        JuneRemnant,
                        July,
                        JulyUsed,
                        JulyRemnant,
                        August,
                        AugustUsed,
                        AugustRemnant,
                        September,
                        SeptemberUsed,
                        SeptemberRemnant,
                        October,
                        OctoberUsed,
                        OctoberRemnant,
                        November,
                        NovemberUsed,
                        NovemberRemnant,
                        December,
                        DecemberUsed,
                        DecemberRemnant,
                        CompanyID};
                rowv_Budget_Expense_FullRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowv_Budget_Expense_FullRow);
                return rowv_Budget_Expense_FullRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_Budget_Expense_FullRow FindByOrgProjectID(System.Guid OrgProjectID) {
                return ((v_Budget_Expense_FullRow)(this.Rows.Find(new object[] {
                            OrgProjectID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                v_Budget_Expense_FullDataTable cln = ((v_Budget_Expense_FullDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new v_Budget_Expense_FullDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnOrgProjectID = base.Columns["OrgProjectID"];
                this.columnOrganizationID = base.Columns["OrganizationID"];
                this.columnProjectID = base.Columns["ProjectID"];
                this.columnOrganizationCaption = base.Columns["OrganizationCaption"];
                this.columnProjectCode = base.Columns["ProjectCode"];
                this.columnProjectCaption = base.Columns["ProjectCaption"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnBudgetYear = base.Columns["BudgetYear"];
                this.columnTotal = base.Columns["Total"];
                this.columnTotalUsed = base.Columns["TotalUsed"];
                this.columnTotalRemnant = base.Columns["TotalRemnant"];
                this.columnJanuary = base.Columns["January"];
                this.columnJanuaryUsed = base.Columns["JanuaryUsed"];
                this.columnJanuaryRemnant = base.Columns["JanuaryRemnant"];
                this.columnFebruary = base.Columns["February"];
                this.columnFebruaryUsed = base.Columns["FebruaryUsed"];
                this.columnFebruaryRemnant = base.Columns["FebruaryRemnant"];
                this.columnMarch = base.Columns["March"];
                this.columnMarchUsed = base.Columns["MarchUsed"];
                this.columnMarchRemnant = base.Columns["MarchRemnant"];
                this.columnApril = base.Columns["April"];
                this.columnAprilUsed = base.Columns["AprilUsed"];
                this.columnAprilRemnant = base.Columns["AprilRemnant"];
                this.columnMay = base.Columns["May"];
                this.columnMayUsed = base.Columns["MayUsed"];
                this.columnMayRemnant = base.Columns["MayRemnant"];
                this.columnJune = base.Columns["June"];
                this.columnJuneUsed = base.Columns["JuneUsed"];
                this.columnJuneRemnant = base.Columns["JuneRemnant"];
                this.columnJuly = base.Columns["July"];
                this.columnJulyUsed = base.Columns["JulyUsed"];
                this.columnJulyRemnant = base.Columns["JulyRemnant"];
                this.columnAugust = base.Columns["August"];
                this.columnAugustUsed = base.Columns["AugustUsed"];
                this.columnAugustRemnant = base.Columns["AugustRemnant"];
                this.columnSeptember = base.Columns["September"];
                this.columnSeptemberUsed = base.Columns["SeptemberUsed"];
                this.columnSeptemberRemnant = base.Columns["SeptemberRemnant"];
                this.columnOctober = base.Columns["October"];
                this.columnOctoberUsed = base.Columns["OctoberUsed"];
                this.columnOctoberRemnant = base.Columns["OctoberRemnant"];
                this.columnNovember = base.Columns["November"];
                this.columnNovemberUsed = base.Columns["NovemberUsed"];
                this.columnNovemberRemnant = base.Columns["NovemberRemnant"];
                this.columnDecember = base.Columns["December"];
                this.columnDecemberUsed = base.Columns["DecemberUsed"];
                this.columnDecemberRemnant = base.Columns["DecemberRemnant"];
                this.columnCompanyID = base.Columns["CompanyID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnOrgProjectID = new global::System.Data.DataColumn("OrgProjectID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrgProjectID);
                this.columnOrganizationID = new global::System.Data.DataColumn("OrganizationID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganizationID);
                this.columnProjectID = new global::System.Data.DataColumn("ProjectID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectID);
                this.columnOrganizationCaption = new global::System.Data.DataColumn("OrganizationCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganizationCaption);
                this.columnProjectCode = new global::System.Data.DataColumn("ProjectCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectCode);
                this.columnProjectCaption = new global::System.Data.DataColumn("ProjectCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectCaption);
                this.columnCompanyName = new global::System.Data.DataColumn("CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyName);
                this.columnBudgetYear = new global::System.Data.DataColumn("BudgetYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBudgetYear);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnTotalUsed = new global::System.Data.DataColumn("TotalUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalUsed);
                this.columnTotalRemnant = new global::System.Data.DataColumn("TotalRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalRemnant);
                this.columnJanuary = new global::System.Data.DataColumn("January", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJanuary);
                this.columnJanuaryUsed = new global::System.Data.DataColumn("JanuaryUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJanuaryUsed);
                this.columnJanuaryRemnant = new global::System.Data.DataColumn("JanuaryRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJanuaryRemnant);
                this.columnFebruary = new global::System.Data.DataColumn("February", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFebruary);
                this.columnFebruaryUsed = new global::System.Data.DataColumn("FebruaryUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFebruaryUsed);
                this.columnFebruaryRemnant = new global::System.Data.DataColumn("FebruaryRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFebruaryRemnant);
                this.columnMarch = new global::System.Data.DataColumn("March", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarch);
                this.columnMarchUsed = new global::System.Data.DataColumn("MarchUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarchUsed);
                this.columnMarchRemnant = new global::System.Data.DataColumn("MarchRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarchRemnant);
                this.columnApril = new global::System.Data.DataColumn("April", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApril);
                this.columnAprilUsed = new global::System.Data.DataColumn("AprilUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAprilUsed);
                this.columnAprilRemnant = new global::System.Data.DataColumn("AprilRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAprilRemnant);
                this.columnMay = new global::System.Data.DataColumn("May", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMay);
                this.columnMayUsed = new global::System.Data.DataColumn("MayUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMayUsed);
                this.columnMayRemnant = new global::System.Data.DataColumn("MayRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMayRemnant);
                this.columnJune = new global::System.Data.DataColumn("June", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJune);
                this.columnJuneUsed = new global::System.Data.DataColumn("JuneUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJuneUsed);
                this.columnJuneRemnant = new global::System.Data.DataColumn("JuneRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJuneRemnant);
                this.columnJuly = new global::System.Data.DataColumn("July", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJuly);
                this.columnJulyUsed = new global::System.Data.DataColumn("JulyUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJulyUsed);
                this.columnJulyRemnant = new global::System.Data.DataColumn("JulyRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJulyRemnant);
                this.columnAugust = new global::System.Data.DataColumn("August", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAugust);
                this.columnAugustUsed = new global::System.Data.DataColumn("AugustUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAugustUsed);
                this.columnAugustRemnant = new global::System.Data.DataColumn("AugustRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAugustRemnant);
                this.columnSeptember = new global::System.Data.DataColumn("September", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeptember);
                this.columnSeptemberUsed = new global::System.Data.DataColumn("SeptemberUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeptemberUsed);
                this.columnSeptemberRemnant = new global::System.Data.DataColumn("SeptemberRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeptemberRemnant);
                this.columnOctober = new global::System.Data.DataColumn("October", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOctober);
                this.columnOctoberUsed = new global::System.Data.DataColumn("OctoberUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOctoberUsed);
                this.columnOctoberRemnant = new global::System.Data.DataColumn("OctoberRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOctoberRemnant);
                this.columnNovember = new global::System.Data.DataColumn("November", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNovember);
                this.columnNovemberUsed = new global::System.Data.DataColumn("NovemberUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNovemberUsed);
                this.columnNovemberRemnant = new global::System.Data.DataColumn("NovemberRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNovemberRemnant);
                this.columnDecember = new global::System.Data.DataColumn("December", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecember);
                this.columnDecemberUsed = new global::System.Data.DataColumn("DecemberUsed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecemberUsed);
                this.columnDecemberRemnant = new global::System.Data.DataColumn("DecemberRemnant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecemberRemnant);
                this.columnCompanyID = new global::System.Data.DataColumn("CompanyID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnOrgProjectID}, true));
                this.columnOrgProjectID.AllowDBNull = false;
                this.columnOrgProjectID.Unique = true;
                this.columnOrganizationID.AllowDBNull = false;
                this.columnProjectID.AllowDBNull = false;
                this.columnOrganizationCaption.AllowDBNull = false;
                this.columnOrganizationCaption.MaxLength = 50;
                this.columnProjectCode.AllowDBNull = false;
                this.columnProjectCode.MaxLength = 100;
                this.columnProjectCaption.AllowDBNull = false;
                this.columnProjectCaption.MaxLength = 100;
                this.columnCompanyName.AllowDBNull = false;
                this.columnCompanyName.MaxLength = 200;
                this.columnBudgetYear.AllowDBNull = false;
                this.columnBudgetYear.MaxLength = 4;
                this.columnTotal.AllowDBNull = false;
                this.columnTotalUsed.AllowDBNull = false;
                this.columnJanuary.AllowDBNull = false;
                this.columnJanuaryUsed.AllowDBNull = false;
                this.columnJanuaryRemnant.AllowDBNull = true;
                this.columnFebruary.AllowDBNull = false;
                this.columnFebruaryUsed.AllowDBNull = false;
                this.columnMarch.AllowDBNull = false;
                this.columnMarchUsed.AllowDBNull = false;
                this.columnApril.AllowDBNull = false;
                this.columnAprilUsed.AllowDBNull = false;
                this.columnMay.AllowDBNull = false;
                this.columnMayUsed.AllowDBNull = false;
                this.columnJune.AllowDBNull = false;
                this.columnJuneUsed.AllowDBNull = false;
                this.columnJuly.AllowDBNull = false;
                this.columnJulyUsed.AllowDBNull = false;
                this.columnAugust.AllowDBNull = false;
                this.columnAugustUsed.AllowDBNull = false;
                this.columnSeptember.AllowDBNull = false;
                this.columnSeptemberUsed.AllowDBNull = false;
                this.columnOctober.AllowDBNull = false;
                this.columnOctoberUsed.AllowDBNull = false;
                this.columnNovember.AllowDBNull = false;
                this.columnNovemberUsed.AllowDBNull = false;
                this.columnDecember.AllowDBNull = false;
                this.columnDecemberUsed.AllowDBNull = false;
                this.columnCompanyID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_Budget_Expense_FullRow Newv_Budget_Expense_FullRow() {
                return ((v_Budget_Expense_FullRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new v_Budget_Expense_FullRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(v_Budget_Expense_FullRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.v_Budget_Expense_FullRowChanged != null)) {
                    this.v_Budget_Expense_FullRowChanged(this, new v_Budget_Expense_FullRowChangeEvent(((v_Budget_Expense_FullRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.v_Budget_Expense_FullRowChanging != null)) {
                    this.v_Budget_Expense_FullRowChanging(this, new v_Budget_Expense_FullRowChangeEvent(((v_Budget_Expense_FullRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.v_Budget_Expense_FullRowDeleted != null)) {
                    this.v_Budget_Expense_FullRowDeleted(this, new v_Budget_Expense_FullRowChangeEvent(((v_Budget_Expense_FullRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.v_Budget_Expense_FullRowDeleting != null)) {
                    this.v_Budget_Expense_FullRowDeleting(this, new v_Budget_Expense_FullRowChangeEvent(((v_Budget_Expense_FullRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Removev_Budget_Expense_FullRow(v_Budget_Expense_FullRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsExpense ds = new dsExpense();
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
                attribute2.FixedValue = "v_Budget_Expense_FullDataTable";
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
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class v_Budget_Income_FullDataTable : global::System.Data.TypedTableBase<v_Budget_Income_FullRow> {
            
            private global::System.Data.DataColumn columnOrgProjectID;
            
            private global::System.Data.DataColumn columnOrganizationID;
            
            private global::System.Data.DataColumn columnProjectID;
            
            private global::System.Data.DataColumn columnOrganizationCaption;
            
            private global::System.Data.DataColumn columnProjectCode;
            
            private global::System.Data.DataColumn columnProjectCaption;
            
            private global::System.Data.DataColumn columnCompanyName;
            
            private global::System.Data.DataColumn columnBudgetYear;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnTotalUsed;
            
            private global::System.Data.DataColumn columnTotalRemnant;
            
            private global::System.Data.DataColumn columnJanuary;
            
            private global::System.Data.DataColumn columnJanuaryUsed;
            
            private global::System.Data.DataColumn columnJanuaryRemnant;
            
            private global::System.Data.DataColumn columnFebruary;
            
            private global::System.Data.DataColumn columnFebruaryUsed;
            
            private global::System.Data.DataColumn columnFebruaryRemnant;
            
            private global::System.Data.DataColumn columnMarch;
            
            private global::System.Data.DataColumn columnMarchUsed;
            
            private global::System.Data.DataColumn columnMarchRemnant;
            
            private global::System.Data.DataColumn columnApril;
            
            private global::System.Data.DataColumn columnAprilUsed;
            
            private global::System.Data.DataColumn columnAprilRemnant;
            
            private global::System.Data.DataColumn columnMay;
            
            private global::System.Data.DataColumn columnMayUsed;
            
            private global::System.Data.DataColumn columnMayRemnant;
            
            private global::System.Data.DataColumn columnJune;
            
            private global::System.Data.DataColumn columnJuneUsed;
            
            private global::System.Data.DataColumn columnJuneRemnant;
            
            private global::System.Data.DataColumn columnJuly;
            
            private global::System.Data.DataColumn columnJulyUsed;
            
            private global::System.Data.DataColumn columnJulyRemnant;
            
            private global::System.Data.DataColumn columnAugust;
            
            private global::System.Data.DataColumn columnAugustUsed;
            
            private global::System.Data.DataColumn columnAugustRemnant;
            
            private global::System.Data.DataColumn columnSeptember;
            
            private global::System.Data.DataColumn columnSeptemberUsed;
            
            private global::System.Data.DataColumn columnSeptemberRemnant;
            
            private global::System.Data.DataColumn columnOctober;
            
            private global::System.Data.DataColumn columnOctoberUsed;
            
            private global::System.Data.DataColumn columnOctoberRemnant;
            
            private global::System.Data.DataColumn columnNovember;
            
            private global::System.Data.DataColumn columnNovemberUsed;
            
            private global::System.Data.DataColumn columnNovemberRemnant;
            
            private global::System.Data.DataColumn columnDecember;
            
            private global::System.Data.DataColumn columnDecemberUsed;
            
            private global::System.Data.DataColumn columnDecemberRemnant;

            private global::System.Data.DataColumn columnCompanyID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_Budget_Income_FullDataTable() {
                this.TableName = "v_Budget_Income_Full";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}

#pragma warning restore 1591
