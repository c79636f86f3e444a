#pragma warning disable 1591

namespace DRPluginProxy {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProductVersion : global::System.Data.DataSet {

        private ProductDataTable tableProduct;

        public ProductVersion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public ProductDataTable Product { get { return this.tableProduct; } }

        public override global::System.Data.DataSet Clone() {
            ProductVersion cln = ((ProductVersion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        internal void InitVars() {
            this.InitVars(true);
        }

        internal void InitVars(bool initTable) {
            this.tableProduct = ((ProductDataTable)(base.Tables["Product"]));
            if ((initTable == true)) {
                if ((this.tableProduct != null)) {
                    this.tableProduct.InitVars();
                }
            }
        }

        private void InitClass() {
            this.DataSetName = "ProductVersion";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ProductVersion.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableProduct = new ProductDataTable();
            base.Tables.Add(this.tableProduct);
        }

        public partial class ProductDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;

            public ProductDataTable() {
                this.TableName = "Product";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProductRow);
            }
        }

        public partial class ProductRow : global::System.Data.DataRow {

            private ProductDataTable tableProduct;

            internal ProductRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableProduct = ((ProductDataTable)(this.Table));
            }

            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableProduct.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Product\' is DBNull.", e);
                    }
                }
                set { this[this.tableProduct.NameColumn] = value; }
            }
        }
    }
}

#pragma warning restore 1591
