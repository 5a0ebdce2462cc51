/*
 * Shows the Gakubu table from a database in a drop-down and reports each selection to subscribers.
 * On Load, the adapter runs a SELECT of GakubuCode, Name and FName ordered by FName and fills a
 * typed DataSet. The combo box is bound to that DataSet's Gakubu table, showing Name and using
 * GakubuCode as its value. When the selection changes, the selected code is converted to a string
 * and raised through UserClick in a UserClickEventArgs. dtsGakubu, GakubuDataTable and GakubuRow
 * give typed access to the one table, whose GakubuCode column is a unique, non-null primary key.
 * Their InitVars methods re-cache the table and column references after cloning, deserialization
 * or table removal.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace MyControl
{
    /// <summary>
    /// User control whose only child is cmbGakubu; InitializeComponent builds the adapter, command,
    /// connection, combo box and typed DataSet and wires them together.
    /// </summary>
    public class GaCodeCombo : UserControl
    {

        //UserControl は Dispose をオーバーライドしてコンポーネント一覧をクリーンアップします。
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components are left alone and only the base cleanup
            // runs.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The base Dispose runs whether or not disposing is true, so the control's own cleanup
            // is never skipped.
            base.Dispose(disposing);
        }

        //メモ : 以下のプロシージャはコンポーネント デザイナで必要です。
        //変更するには、コンポーネント デザイナを使って行ってください。
        //コードエディタは使わないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            odaGakubu = new OleDbDataAdapter();
            OleDbSelectCommand1 = new OleDbCommand();
            odcGakubu = new OleDbConnection();
            cmbGakubu = new ComboBox();
            DtsGakubu1 = new dtsGakubu();
            DtsGakubu1.BeginInit();
            SuspendLayout();
            //odaGakubu
            odaGakubu.SelectCommand = OleDbSelectCommand1;
            odaGakubu.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] { new System.Data.Common.DataTableMapping("Table", "Gakubu", new System.Data.Common.DataColumnMapping[] { new System.Data.Common.DataColumnMapping("GakubuCode", "GakubuCode"), new System.Data.Common.DataColumnMapping("Name", "Name"), new System.Data.Common.DataColumnMapping("FName", "FName") }) });
            //OleDbSelectCommand1
            OleDbSelectCommand1.CommandText = "SELECT GakubuCode, Name, FName FROM Gakubu ORDER BY FName";
            OleDbSelectCommand1.Connection = odcGakubu;
            //odcGakubu
            odcGakubu.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=E:\\VB Magaz" + "ine\\VB18\\Code\\Gakubu.mdb;Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:Sy" + "stem database=\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=\"\";Jet OL" + "EDB:Engine Type=5;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Global Partial Bulk " + "Ops=2;Jet OLEDB:Global Bulk Transactions=1;Jet OLEDB:New Database Password=\"\";Jet " + "OLEDB:Create System Database=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don" + "\'t Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;Je" + "t OLEDB:SFP=False";
            //cmbGakubu
            cmbGakubu.DataSource = DtsGakubu1.Gakubu;
            cmbGakubu.DisplayMember = "Name";
            cmbGakubu.Name = "cmbGakubu";
            cmbGakubu.Size = new Size(136, 20);
            cmbGakubu.TabIndex = 0;
            cmbGakubu.Text = "学部名";
            cmbGakubu.ValueMember = "GakubuCode";
            //DtsGakubu1
            DtsGakubu1.DataSetName = "dtsGakubu";
            DtsGakubu1.Locale = new System.Globalization.CultureInfo("ja-JP");
            DtsGakubu1.Namespace = "http://www.tempuri.org/dtsGakubu.xsd";
            //GaCodeCombo
            Controls.AddRange(new Control[] { cmbGakubu });
            Name = "GaCodeCombo";
            DtsGakubu1.EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Backing field; the AccessedThroughProperty attribute ties it to the DtsGakubu1 property.
        /// </summary>
        [AccessedThroughProperty("DtsGakubu1")]
        private dtsGakubu _DtsGakubu1;



        internal virtual dtsGakubu DtsGakubu1
        {
            get
            {
                return _DtsGakubu1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DtsGakubu1 = value;
            }
        }

        [AccessedThroughProperty("cmbGakubu")]
        private ComboBox _cmbGakubu;

        [AccessedThroughProperty("odaGakubu")]
        private OleDbDataAdapter _odaGakubu;

        [AccessedThroughProperty("OleDbSelectCommand1")]
        private OleDbCommand _OleDbSelectCommand1;


        /// <summary>
        /// Setting this property moves the SelectedIndexChanged subscription from the old combo box
        /// to the new one, so the handler stays attached only to the instance held here.
        /// </summary>
        internal virtual ComboBox cmbGakubu
        {
            get
            {
                return _cmbGakubu;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old instance first stops a replaced combo box from still
                // raising UserClick.
                if (_cmbGakubu != null)
                    _cmbGakubu.SelectedIndexChanged -= cmbGakubu_SelectedIndexChanged;
                _cmbGakubu = value;
                if (_cmbGakubu != null)
                    _cmbGakubu.SelectedIndexChanged += cmbGakubu_SelectedIndexChanged;
            }
        }

        internal virtual OleDbDataAdapter odaGakubu
        {
            get
            {
                return _odaGakubu;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _odaGakubu = value;
            }
        }

        internal virtual OleDbCommand OleDbSelectCommand1
        {
            get
            {
                return _OleDbSelectCommand1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OleDbSelectCommand1 = value;
            }
        }

        /// <summary>
        /// Code taken from the most recent selection change; it is set in
        /// cmbGakubu_SelectedIndexChanged and passed into UserClickEventArgs.
        /// </summary>
        private string mstrGakubuCode;

        public delegate void UserClickEventHandler(object sender, UserClickEventArgs e);
        /// <summary>
        /// The custom add and remove accessors are marked Synchronized, so they lock on this
        /// instance while combining delegates, and concurrent subscriptions do not overwrite each
        /// other.
        /// </summary>
        public virtual event UserClickEventHandler UserClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null current value returns the new handler, so the first
                // subscription needs no special case.
                UserClickEvent = (UserClickEventHandler)Delegate.Combine(UserClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching entry, and removing the only handler
                // leaves UserClickEvent null, which the check before raising relies on.
                UserClickEvent = (UserClickEventHandler)Delegate.Remove(UserClickEvent, value);
            }
        }


        [AccessedThroughProperty("odcGakubu")]
        private OleDbConnection _odcGakubu;

        internal virtual OleDbConnection odcGakubu
        {
            get
            {
                return _odcGakubu;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _odcGakubu = value;
            }
        }

        /// <summary>
        /// Invocation list behind UserClick; it is null while no handler is attached.
        /// </summary>
        private UserClickEventHandler UserClickEvent;

        public GaCodeCombo() : base()
        {

            // The Load handler is attached before InitializeComponent runs. That order does not
            // matter, because the data is not filled until the control is first shown.
            Load += new EventHandler(GaCodeCombo_Load);
            //この呼び出しは、Windows.Forms フォーム デザイナで必要です。
            InitializeComponent();

        }

        /// <summary>
        /// Fills DtsGakubu1 from the database; the adapter's "Table" mapping routes the query's
        /// rows into the Gakubu table that the combo box is bound to.
        /// </summary>
        private void GaCodeCombo_Load(object sender, EventArgs e)
        {
            // Fill opens and closes odcGakubu itself if it is closed. Because GakubuCode is the
            // table's primary key, a second Fill updates existing rows by code instead of adding
            // duplicates.
            odaGakubu.Fill(DtsGakubu1);

        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// SelectedIndexChanged is raised whenever SelectedIndex changes, whether the change comes
        /// from the user, from code or from data binding.
        /// </summary>
        private void cmbGakubu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection SelectedValue is null and the converted code is null, so
            // subscribers can receive a null code.
            mstrGakubuCode = Conversions.ToString(cmbGakubu.SelectedValue);

            // Raising only when a handler exists avoids a NullReferenceException when nobody has
            // subscribed.
            if ((UserClickEvent != null))
            {
                // Subscribers read the code from pstrGakkaCode; selecting a row whose GakubuCode
                // is "01" delivers "01".
                UserClickEvent(this, new UserClickEventArgs(mstrGakubuCode));
            }

        }

    }

    /// <summary>
    /// Event data for UserClick: a single code string, fixed at construction and exposed read-only.
    /// </summary>
    public class UserClickEventArgs : EventArgs
    {

        private string mstrGakkaCode;

        public UserClickEventArgs(string strGakkaCode)
        {
            mstrGakkaCode = strGakkaCode;
        }

        public string pstrGakkaCode
        {
            get
            {
                return mstrGakkaCode;
            }
        }

    }

    /// <summary>
    /// Typed DataSet holding one table, Gakubu; the attributes allow serialization and let it
    /// appear as a toolbox item.
    /// </summary>
    [Serializable(), DebuggerStepThrough(), ToolboxItem(true), DesignerCategory("code")]
    public class dtsGakubu : DataSet
    {

        /// <summary>
        /// Cached Gakubu table. InitVars resets it from Tables["Gakubu"], so it follows the table
        /// currently in the set.
        /// </summary>
        private GakubuDataTable tableGakubu;

        /// <summary>
        /// Builds the fixed schema in InitClass, then hooks SchemaChanged to both the Tables and
        /// Relations collections.
        /// </summary>
        public dtsGakubu()
        {
            InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            // One handler watches both collections; SchemaChanged acts only on removals.
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Deserialization constructor: rebuilds the schema from the stored "XmlSchema" string,
        /// then lets GetSerializationData load the row data into it.
        /// </summary>
        protected dtsGakubu(SerializationInfo info, StreamingContext context)
        {
            string strSchema = Conversions.ToString(info.GetValue("XmlSchema", typeof(string)));
            // With no stored schema string, it falls back to the fixed schema from InitClass.
            if (strSchema != null)
            {
                DataSet ds = new DataSet();
                XmlTextReader schemaReader = new XmlTextReader(new System.IO.StringReader(strSchema));
                // With no resolver and DTD processing prohibited, parsing the schema text cannot
                // fetch external resources or expand DTD entities.
                schemaReader.XmlResolver = null;
                schemaReader.DtdProcessing = DtdProcessing.Prohibit;
                // The schema is read into a plain DataSet first, so its Gakubu table can be
                // rebuilt as a GakubuDataTable instead of being used as a plain DataTable.
                ds.ReadXmlSchema(schemaReader);
                if (ds.Tables["Gakubu"] != null)
                {
                    // This constructor copies only table-level settings; the columns arrive
                    // through the Merge below.
                    Tables.Add(new GakubuDataTable(ds.Tables["Gakubu"]));
                }

                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add brings in the columns, constraints and any
                // other tables that ds has and this set lacks; ds holds only schema here, so no
                // rows are copied.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // InitVars caches the table and the column objects that Merge created, since
                // InitClass did not run on this path.
                this.InitVars();
            }
            else
            {
                this.InitClass();
            }

            // Row data is read only after the schema is in place, so it lands in the typed table.
            GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Hidden from the property grid, but the designer serializes its contents.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GakubuDataTable Gakubu
        {
            get
            {
                return this.tableGakubu;
            }
        }

        public override DataSet Clone()
        {
            // InitVars re-caches the table and columns the clone actually holds after its schema
            // has been copied.
            dtsGakubu cln = (dtsGakubu)base.Clone();
            cln.InitVars();
            return cln;
        }

        protected override bool ShouldSerializeTables()
        {
            // Returning false keeps the base class from serializing Tables on its own.
            return false;
        }

        protected override bool ShouldSerializeRelations()
        {
            // Returning false keeps the base class from serializing Relations on its own.
            return false;
        }

        protected override void ReadXmlSerializable(XmlReader reader)
        {
            // Reset drops the current tables and data, so nothing from before survives the read.
            this.Reset();
            DataSet ds = new DataSet();
            // If the XML has no Gakubu table, none is added below, and InitVars then leaves
            // tableGakubu null.
            ds.ReadXml(reader);
            if (ds.Tables["Gakubu"] != null)
            {
                this.Tables.Add(new GakubuDataTable(ds.Tables["Gakubu"]));
            }

            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // Here ds holds rows, so Merge copies them into the typed table added above.
            this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }

        [DebuggerStepThrough()]
        protected override XmlSchema GetSchemaSerializable()
        {
            // The schema is produced by writing it to an in-memory stream and reading it back as
            // an XmlSchema object.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            WriteXmlSchema(new XmlTextWriter(stream, null));
            // Without rewinding, XmlSchema.Read would start at the end of the stream and find
            // nothing.
            stream.Position = 0L;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        internal void InitVars()
        {
            // When Tables has no Gakubu table, tableGakubu becomes null and the column fields are
            // not touched.
            this.tableGakubu = (GakubuDataTable)(this.Tables["Gakubu"]);
            if ((this.tableGakubu != null))
            {
                this.tableGakubu.InitVars();
            }

        }

        [DebuggerStepThrough()]
        private void InitClass()
        {
            // Set-level settings here match those assigned to DtsGakubu1 in InitializeComponent.
            this.DataSetName = "dtsGakubu";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/dtsGakubu.xsd";
            this.Locale = new System.Globalization.CultureInfo("ja-JP");
            // With CaseSensitive false, the unique check on GakubuCode ignores case, so "a1" and
            // "A1" count as the same code.
            this.CaseSensitive = false;
            // With constraints enforced, the unique and non-null rules on GakubuCode are checked
            // as rows are added or changed.
            this.EnforceConstraints = true;
            this.tableGakubu = new GakubuDataTable();
            this.Tables.Add(this.tableGakubu);
        }

        [DebuggerStepThrough()]
        private bool ShouldSerializeGakubu()
        {
            return false;
        }

        [DebuggerStepThrough()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            // Only removals call InitVars, so tableGakubu never keeps pointing at a table that has
            // been removed; additions are picked up by the explicit InitVars calls.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }

        }

        /// <summary>
        /// Typed table: it caches its columns in fields, creates every row as a GakubuRow and
        /// re-raises the row notifications as typed events.
        /// </summary>
        [DebuggerStepThrough()]
        public class GakubuDataTable : DataTable, System.Collections.IEnumerable
        {

            private DataColumn columnGakubuCode;

            private DataColumn columnName;

            private DataColumn columnFName;

            /// <summary>
            /// Each typed event is raised after the matching DataTable event, with the row cast to
            /// GakubuRow.
            /// </summary>
            public virtual event GakubuRowChangeEventHandler GakubuRowDeleting;
            public virtual event GakubuRowChangeEventHandler GakubuRowDeleted;
            public virtual event GakubuRowChangeEventHandler GakubuRowChanged;
            public virtual event GakubuRowChangeEventHandler GakubuRowChanging;

            /// <summary>
            /// Used for new sets and by CreateInstance; InitClass builds the three columns.
            /// </summary>
            internal GakubuDataTable() : 
                    base("Gakubu")
            {
                this.InitClass();
            }

            /// <summary>
            /// Wraps a table read from a schema. The table must belong to a DataSet, because its
            /// settings are compared with that DataSet's. Columns are not copied here.
            /// </summary>
            internal GakubuDataTable(DataTable table) : 
                    base(table.TableName)
            {
                // A setting is copied only when it differs from the owning DataSet's, so matching
                // values stay inherited from this set.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }

                // Locales are compared by name with a binary string comparison, so "ja-JP" against
                // "en-US" copies the table's locale.
                if ((Operators.CompareString(table.Locale.ToString(), table.DataSet.Locale.ToString(), false) != 0))
                {
                    this.Locale = table.Locale;
                }

                if ((Operators.CompareString(table.Namespace, table.DataSet.Namespace, false) != 0))
                {
                    this.Namespace = table.Namespace;
                }

                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Counts every entry in Rows, including rows marked deleted that stay in the
            /// collection until AcceptChanges.
            /// </summary>
            [Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            internal DataColumn GakubuCodeColumn
            {
                get
                {
                    return this.columnGakubuCode;
                }
            }

            internal DataColumn NameColumn
            {
                get
                {
                    return this.columnName;
                }
            }

            internal DataColumn FNameColumn
            {
                get
                {
                    return this.columnFName;
                }
            }

            /// <summary>
            /// An index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public GakubuRow this[int index]
            {
                get
                {
                    return ((GakubuRow)(this.Rows[index]));
                }
            }

            [DebuggerStepThrough()]
            public void AddGakubuRow(GakubuRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerStepThrough()]
            public GakubuRow AddGakubuRow(string GakubuCode, string Name, string FName)
            {
                // Values are assigned in column order GakubuCode, Name, FName; a GakubuCode that
                // already exists, ignoring case, makes Rows.Add throw.
                GakubuRow rowGakubuRow = ((GakubuRow)(this.NewRow()));
                rowGakubuRow.ItemArray = new object[] { GakubuCode, Name, FName };
                this.Rows.Add(rowGakubuRow);
                return rowGakubuRow;
            }

            [DebuggerStepThrough()]
            public GakubuRow FindByGakubuCode(string GakubuCode)
            {
                // Searches by the primary key set in InitClass and returns null when no row has
                // that code.
                return ((GakubuRow)(this.Rows.Find(new object[] { GakubuCode })));
            }

            [DebuggerStepThrough()]
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Enumerates the plain row collection; its items are GakubuRow instances because
                // of NewRowFromBuilder.
                return this.Rows.GetEnumerator();
            }

            [DebuggerStepThrough()]
            public override DataTable Clone()
            {
                GakubuDataTable cln = ((GakubuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerStepThrough()]
            protected override DataTable CreateInstance()
            {
                // Lets the base Clone and Copy create a GakubuDataTable instead of a plain
                // DataTable.
                return new GakubuDataTable();
            }

            [DebuggerStepThrough()]
            internal void InitVars()
            {
                // Columns are looked up by name; a missing column leaves its field null.
                this.columnGakubuCode = base.Columns["GakubuCode"];
                this.columnName = base.Columns["Name"];
                this.columnFName = base.Columns["FName"];
            }

            [DebuggerStepThrough()]
            private void InitClass()
            {
                this.columnGakubuCode = new DataColumn("GakubuCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGakubuCode);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFName = new DataColumn("FName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFName);
                // The last argument makes GakubuCode the primary key, which FindByGakubuCode and
                // the adapter's Fill rely on.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnGakubuCode }, true));
                this.columnGakubuCode.AllowDBNull = false;
                this.columnGakubuCode.Unique = true;
            }

            [DebuggerStepThrough()]
            public GakubuRow NewGakubuRow()
            {
                return ((GakubuRow)(this.NewRow()));
            }

            [DebuggerStepThrough()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Together with GetRowType, this makes every row the table creates a GakubuRow.
                return new GakubuRow(builder);
            }

            [DebuggerStepThrough()]
            protected override System.Type GetRowType()
            {
                return typeof(GakubuRow);
            }

            [DebuggerStepThrough()]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                // Base handlers run first, then the typed GakubuRowChanged.
                base.OnRowChanged(e);
                if ((this.GakubuRowChanged != null))
                {
                    this.GakubuRowChanged(this, new GakubuRowChangeEvent(((GakubuRow)(e.Row)), e.Action));
                }

            }

            [DebuggerStepThrough()]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.GakubuRowChanging != null))
                {
                    this.GakubuRowChanging(this, new GakubuRowChangeEvent(((GakubuRow)(e.Row)), e.Action));
                }

            }

            [DebuggerStepThrough()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.GakubuRowDeleted != null))
                {
                    this.GakubuRowDeleted(this, new GakubuRowChangeEvent(((GakubuRow)(e.Row)), e.Action));
                }

            }

            [DebuggerStepThrough()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.GakubuRowDeleting != null))
                {
                    this.GakubuRowDeleting(this, new GakubuRowChangeEvent(((GakubuRow)(e.Row)), e.Action));
                }

            }

            [DebuggerStepThrough()]
            public void RemoveGakubuRow(GakubuRow row)
            {
                // Rows.Remove removes the row at once rather than marking it deleted, so a later
                // adapter update does not see a deletion.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed row: each property reads or writes its column through the owning table's cached
        /// column fields.
        /// </summary>
        [DebuggerStepThrough()]
        public class GakubuRow : DataRow
        {

            private GakubuDataTable tableGakubu;

            [DebuggerStepThrough()]
            internal GakubuRow(DataRowBuilder rb) : 
                    base(rb)
            {
                // The owning table is cached as a GakubuDataTable so the accessors can reach its
                // column fields.
                this.tableGakubu = ((GakubuDataTable)(this.Table));
            }

            public string GakubuCode
            {
                get
                {
                    // GakubuCode cannot hold DBNull while the row is in the table, so this getter,
                    // unlike Name and FName, does not catch a failed conversion.
                    return Conversions.ToString(this[this.tableGakubu.GakubuCodeColumn]);
                }
                set
                {
                    this[this.tableGakubu.GakubuCodeColumn] = value;
                }
            }

            public string Name
            {
                get
                {
                    // Converting DBNull throws InvalidCastException, which is rethrown as
                    // StrongTypingException; call IsNameNull first to avoid it.
                    try
                    {
                        return Conversions.ToString(this[this.tableGakubu.NameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("値は DBNull であるため、取得できません。", e);
                    }
                }
                set
                {
                    this[this.tableGakubu.NameColumn] = value;
                }
            }

            public string FName
            {
                get
                {
                    try
                    {
                        // The same DBNull rule as Name applies; check IsFNameNull before reading.
                        return Conversions.ToString(this[this.tableGakubu.FNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("値は DBNull であるため、取得できません。", e);
                    }
                }
                set
                {
                    this[this.tableGakubu.FNameColumn] = value;
                }
            }

            [DebuggerStepThrough()]
            public bool IsNameNull()
            {
                return this.IsNull(this.tableGakubu.NameColumn);
            }

            [DebuggerStepThrough()]
            public void SetNameNull()
            {
                // The setter writes DBNull rather than null, so IsNameNull reports true
                // afterwards.
                this[this.tableGakubu.NameColumn] = System.Convert.DBNull;
            }

            [DebuggerStepThrough()]
            public bool IsFNameNull()
            {
                return this.IsNull(this.tableGakubu.FNameColumn);
            }

            [DebuggerStepThrough()]
            public void SetFNameNull()
            {
                this[this.tableGakubu.FNameColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Event data for the typed row events: the affected row and the DataRowAction, both fixed
        /// at construction.
        /// </summary>
        [DebuggerStepThrough()]
        public class GakubuRowChangeEvent : EventArgs
        {

            private GakubuRow eventRow;

            private DataRowAction eventAction;

            [DebuggerStepThrough()]
            public GakubuRowChangeEvent(GakubuRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public GakubuRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature shared by the four typed row events of GakubuDataTable.
        /// </summary>
        public delegate void GakubuRowChangeEventHandler(object sender, GakubuRowChangeEvent e);
    }
}
