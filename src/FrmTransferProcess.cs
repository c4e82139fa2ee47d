/*
 * Moves data between two databases on a worker thread and shows progress and a running log in this
 * window. Once the window is shown, a loop waits a second before each pass. The first phase pulls
 * fourteen reference tables from the online side into the offline side through
 * SyncTablesOptimized, and repeats until the weighing-types table gets through without an
 * exception. The second phase pushes rows marked is_upload = 0 from three weighing tables to the
 * online side, flags them locally and then clears _isProcess, which ends the loop. Weighing orders
 * must be pushed before weighing data, because the order branch fills a name-keyed map of offline
 * to online pkids that the data branch uses to rewrite weighing_order_id. Every screen change goes
 * through Invoke, and most values in the generated SQL are written by EscapeSqlValue.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DXApplication1
{
    public partial class FrmTransferProcess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once, in FrmTransferProcess_Shown, which fires only the first time the window is
        /// shown.
        /// </summary>
        private Thread _threadProcess;
        /// <summary>
        /// Controls created by InitializeComponent in the designer part. The worker changes
        /// teTableName, teProcess, the two count boxes and richTextBox1 only inside Invoke, because
        /// WinForms controls must be touched on the thread that created them.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit teTableName;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit teNumberOfInsert;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit teNumberOfUpdate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit teProcess;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        /// <summary>
        /// Keeps the worker loop alive. It is set in FrmTransferProcess_Shown and cleared by the
        /// worker after the push phase or by FrmTransferProcess_FormClosed. The loop reads it only
        /// at the top of each pass.
        /// </summary>
        private bool _isProcess = false;

        public FrmTransferProcess()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the caption the designer set.
            this.Text = Global.NameSoftware + " - Tiến trình cập nhật và lưu trữ dữ liệu cân";
        }

        /// <summary>
        /// Starting the worker here rather than in the constructor means the window handle already
        /// exists, which Invoke needs; calling Invoke on a control without a handle throws
        /// InvalidOperationException.
        /// </summary>
        private void FrmTransferProcess_Shown(object sender, EventArgs e)
        {
            // Set before the thread starts, so the loop's first check already sees true.
            _isProcess = true;
            // IsBackground is left false, so this is a foreground thread and the process keeps
            // running until ThreadProcess returns or throws.
            _threadProcess = new Thread(() =>
            {
                // Closing the window during a pass disposes it, and the pass's next Invoke
                // throws: the worker ends there instead of taking the program down.
                try { ThreadProcess(); }
                catch (Exception) when (IsDisposed || !IsHandleCreated) { }
            });
            _threadProcess.Start();
        }

        /// <summary>
        /// Runs both phases with a local step counter: 0 means pull reference tables, anything else
        /// means push pending weighing data. step changes only inside the pull phase, and the loop
        /// ends only when _isProcess is cleared by the push phase or by closing the form.
        /// </summary>
        private void ThreadProcess()
        {
            int step = 0;
            while (_isProcess)
            {
                // Every pass, the first included, waits one second, so the push phase starts at
                // least a second after the pull phase ends.
                Thread.Sleep(1000);
                if (step == 0)
                {
                    // Clears the status boxes before the pull phase. SyncTablesOptimized then
                    // overwrites the counts table by table.
                    Invoke(new MethodInvoker(() =>
                    {
                        teTableName.Text = "Đang tải dữ liệu...";
                        teProcess.Text = "Đang xử lý...";
                        teNumberOfUpdate.Text = "0";
                        teNumberOfInsert.Text = "0";
                    }));
                    // Maps each reference table to the caption shown while it is processed. Two
                    // keys share one caption, which is harmless because only the caption paired
                    // with Tbl_Waste_Management_Weighing_Types is compared below.
                    var tables = new Dictionary<string, string>
                    {
                        { "Tbl_Waste_Management_Categories_Information", "Danh mục phế thải" },
                        { "Tbl_Waste_Management_Contractors_Information", "Thông tin nhà thầu" },
                        { "Tbl_Waste_Management_Dashboard_Information", "Bảng điều khiển" },
                        { "Tbl_Waste_Management_Department_Information", "Thông tin phòng ban" },
                        { "Tbl_Waste_Management_Factories_Information", "Thông tin nhà máy" },
                        { "Tbl_Waste_Management_Department_Factory_Information", "Thông tin phòng ban thuộc nhà máy" },
                        { "Tbl_Waste_Management_Trolley_Information", "Thông tin xe đẩy" },
                        { "Tbl_Waste_Management_Vehicles_Information", "Thông tin xe tải" },
                        { "Tbl_Waste_Management_Weighing_Classifications", "Kiểu cách xử lý" },
                        { "Tbl_Waste_Management_Waste_Code_Information", "Thông tin mã chất thải" },
                        { "Tbl_Waste_Management_Waste_Information", "Thông tin mã chất thải" },
                        { "Tbl_Waste_Management_Weighing_Characteristics", "Đặc điểm cân đo" },
                        { "Tbl_Waste_Management_Weighing_Methods", "Kiểu cách cân đo" },
                        { "Tbl_Waste_Management_Weighing_Types", "Loại cân đo" }
                    };
                    // Each table has its own try, so a table that throws is logged and the
                    // remaining ones still run.
                    foreach (var table in tables)
                    {
                        string tableName = table.Key;
                        string tableDisplayName = table.Value;
                        try
                        {
                            Invoke(new MethodInvoker(() =>
                            {
                                teTableName.Text = tableDisplayName;
                                richTextBox1.Text += "  " + "\n\n     /*/===================================/*/\n";
                                richTextBox1.Text += "  " + "\n";
                                richTextBox1.Text += $"     - Thực hiện cập nhật bảng: {tableDisplayName}\n";
                            }));
                            // Both sides are read in full with the same query text, one through
                            // ExecuteDataTable and one through ExecuteDataTableOnline.
                            var query = $"SELECT * FROM {tableName}";
                            var tableOffline = Common.msSQL.ExecuteDataTable(query);
                            var tableOnline = Common.msSQL.ExecuteDataTableOnline(query);
                            // An empty online table is skipped: nothing is written locally,
                            // nothing is logged beyond the header, and the count boxes keep the
                            // previous table's values.
                            if (tableOnline.Rows.Count > 0)
                            {
                                SyncTablesOptimized(tableName, tableOffline, tableOnline);
                            }
                            // The pull phase counts as done once the table with this caption gets
                            // this far without an exception. A batch whose ExecuteNonQuery returns
                            // false does not throw, so it still ends the phase. If this table
                            // throws, step stays 0 and the whole list is pulled again on the next
                            // pass.
                            if (tableDisplayName == "Loại cân đo")
                            {
                                step = 1;
                            }
                            Thread.Sleep(200);
                        }
                        catch (Exception ex)
                        {
                            // The message names both the caption and the real table name, since
                            // captions can repeat.
                            Invoke(new MethodInvoker(() =>
                            {
                                richTextBox1.Text += $"     - Lỗi khi xử lý bảng {tableDisplayName} ({tableName}): {ex.Message}\n";
                            }));
                        }
                    }
                    // The counts go back to 0 here, so the per-table figures remain only in the
                    // log.
                    Invoke(new MethodInvoker(() =>
                    {
                        richTextBox1.Text += "  " + "\n";
                        teTableName.Text = "Tải dữ liệu hoàn tất";
                        teProcess.Text = "Xử lý xong";
                        teNumberOfUpdate.Text = "0";
                        teNumberOfInsert.Text = "0";
                    }));
                }
                else
                {
                    // The push phase handles these three tables.
                    // Tbl_Waste_Management_Weighing_Orders must be handled before
                    // Tbl_Waste_Management_Waste_Data, because its branch fills
                    // mappingIDWeighingOrder, which the data branch needs. Compound rows depend on
                    // neither.
                    var tables = new Dictionary<string, string>
                    {
                        { "Tbl_Waste_Management_Weighing_Compound", "Dữ liệu lưu trữ theo ngày" },
                        { "Tbl_Waste_Management_Weighing_Orders", "Dữ liệu lệnh cân" },
                        { "Tbl_Waste_Management_Waste_Data", "Dữ liệu cân" }
                    };
                    // The key is the order name as it will exist online, either the offline name
                    // or the renumbered one. The value is (offline pkid, online pkid), and Item2 =
                    // 0 means the online pkid is not yet known. When two pending orders share a
                    // key, only the first is kept, so the second one's weighings find no online
                    // pkid and stay pending.
                    var mappingIDWeighingOrder = new Dictionary<string, Tuple<int, int>>();
                    foreach (var table in tables)
                    {
                        // Counters and query buffers are per table. Each branch builds one batch
                        // of INSERTs for the online side and one batch of UPDATEs that flag the
                        // local rows.
                        Thread.Sleep(200);
                        int numberOfInserts = 0;
                        int numberOfUpdates = 0;
                        string tableName = table.Key;
                        string tableDisplayName = table.Value;
                        string insertQueries = "";
                        string updateQueries = "";
                        Invoke(new MethodInvoker(() =>
                        {
                            teTableName.Text = tableDisplayName;
                            richTextBox1.Text += "  " + "\n\n     /*/===================================/*/\n";
                            richTextBox1.Text += "  " + "\n";
                            richTextBox1.Text += $"     - Thực hiện cập nhật bảng: {tableDisplayName}\n";
                        }));
                        // Compound rows are copied as they are. Each pending row becomes one
                        // INSERT, with no matching against online data.
                        if (tableName == "Tbl_Waste_Management_Weighing_Compound")
                        {
                            string queryOffline = $"SELECT * FROM Tbl_Waste_Management_Weighing_Compound WHERE is_upload = 0";
                            var tableOffline = Common.msSQL.ExecuteDataTable(queryOffline);
                            if (tableOffline.Rows.Count > 0)
                            {
                                foreach (DataRow offlineRow in tableOffline.Rows)
                                {
                                    numberOfInserts += 1;
                                    // pkid and is_upload are left out, so the online side assigns
                                    // its own key. Names and values come from the same filtered
                                    // column list, so they line up position by position.
                                    var columnNames = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Select(col => col.ColumnName).Where(col => col != "pkid" && col != "is_upload"));
                                    var columnValuesOffline = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Where(col => col.ColumnName != "pkid" && col.ColumnName != "is_upload").Select(col => EscapeSqlValue(offlineRow[col])));
                                    insertQueries += $"INSERT INTO {tableName} ({columnNames}) VALUES ({columnValuesOffline});";
                                    // The UPDATE flags the local row and stamps update_at with the
                                    // local clock. Two pending rows give two INSERTs and two
                                    // UPDATEs, each ending in ';', sent as two batches.
                                    updateQueries += $"UPDATE {tableName} SET is_upload = 1,update_at = '{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}' WHERE pkid = {Conv.atoi32(offlineRow["pkid"])};";
                                }
                                // The && short-circuits, so the local rows are flagged only when
                                // the online insert returns true. After a failed insert they stay
                                // at is_upload = 0.
                                if (Common.msSQL.ExecuteNonQueryOnline(insertQueries) && Common.msSQL.ExecuteNonQuery(updateQueries))
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        teNumberOfInsert.Text = "0";
                                        // The inserted count goes into teNumberOfUpdate and
                                        // teNumberOfInsert is set to 0, the same pattern as the
                                        // other push branches.
                                        teNumberOfUpdate.Text = $"{numberOfInserts}";
                                        richTextBox1.Text += $"     - Thực hiện thêm mới {numberOfInserts} dòng\n";
                                        richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                        richTextBox1.ScrollToCaret();
                                    }));
                                }
                                else
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        richTextBox1.Text += $"     - Thêm mới thất bại\n";
                                        richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                        richTextBox1.ScrollToCaret();
                                    }));
                                }
                            }
                            else
                            {
                                Invoke(new MethodInvoker(() =>
                                {
                                    teNumberOfUpdate.Text = "0";
                                    teNumberOfInsert.Text = "0";
                                    richTextBox1.Text += $"     - Không có dữ liệu nào cần lưu trữ\n";
                                    richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                    richTextBox1.ScrollToCaret();
                                }));
                            }
                        }
                        else if (tableName == "Tbl_Waste_Management_Weighing_Orders")
                        {
                            updateQueries = "";
                            insertQueries = "";
                            numberOfInserts = 0;
                            numberOfUpdates = 0;
                            // Pending local orders are matched only against the 100 newest online
                            // orders by pkid. An older online order with the same name is not
                            // found.
                            string queryOffline = $"SELECT * FROM Tbl_Waste_Management_Weighing_Orders WHERE is_upload = 0";
                            string queryOnline = $"SELECT TOP 100 * FROM Tbl_Waste_Management_Weighing_Orders ORDER BY pkid DESC";
                            var tableOffline = Common.msSQL.ExecuteDataTable(queryOffline);
                            var tableOnline = Common.msSQL.ExecuteDataTableOnline(queryOnline);

                            if (tableOffline.Rows.Count > 0)
                            {
                                foreach (DataRow offlineRow in tableOffline.Rows)
                                {
                                    // The offline pkid becomes Item1 of the map value. The
                                    // weighing data branch looks up each weighing's
                                    // weighing_order_id against it.
                                    int pkidOffline = Conv.atoi32(offlineRow["pkid"]);
                                    int weighingTypeId = Conv.atoi32(offlineRow["weighing_type_id"]);
                                    string weighingOrderNameOffline = Conv.atos(offlineRow["weighing_order_name"]);
                                    bool isExisted = false;
                                    // Orders of type 1 keep their name. If an online type-1 order
                                    // has exactly the same name, no insert is queued and its
                                    // online pkid goes straight into the map. Otherwise an INSERT
                                    // is queued and the map holds Item2 = 0 until the insert
                                    // returns.
                                    if (weighingTypeId == 1)
                                    {
                                        var columnNames = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Select(col => col.ColumnName).Where(col => col != "pkid" && col != "is_upload"));
                                        var columnValuesOffline = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Where(col => col.ColumnName != "pkid" && col.ColumnName != "is_upload").Select(col => EscapeSqlValue(offlineRow[col])));
                                        // The local row is flagged whether it matched or not. The
                                        // UPDATE runs only as part of the batch below.
                                        updateQueries += $"UPDATE {tableName} SET is_upload = 1, update_at = '{DateTime.Now:yyyy-MM-dd HH:mm:ss}' WHERE pkid = {Conv.atoi32(offlineRow["pkid"])};";
                                        // Online rows arrive newest first, so with several matches
                                        // the first one added, the newest, wins and ContainsKey
                                        // skips the rest. numberOfUpdates counts only entries that
                                        // were actually added.
                                        foreach (DataRow onlineRow in tableOnline.Rows)
                                        {
                                            int pkidOnline = Conv.atoi32(onlineRow["pkid"]);
                                            int weighingTypeIdOnline = Conv.atoi32(onlineRow["weighing_type_id"]);
                                            string weighingOrderNameOnline = Conv.atos(onlineRow["weighing_order_name"]);
                                            if (weighingTypeIdOnline == 1 && weighingOrderNameOnline == weighingOrderNameOffline)
                                            {
                                                isExisted = true;
                                                string orderName = weighingOrderNameOffline ?? "";
                                                Tuple<int, int> orderIds = new Tuple<int, int>(pkidOffline, pkidOnline);

                                                if (!mappingIDWeighingOrder.ContainsKey(orderName))
                                                {
                                                    mappingIDWeighingOrder.Add(orderName, orderIds);
                                                    numberOfUpdates += 1;
                                                }
                                            }
                                        }
                                        if (!isExisted)
                                        {
                                            // OUTPUT INSERTED.pkid, INSERTED.weighing_order_name
                                            // makes each INSERT return its new key and name, and
                                            // the map is completed from these after the batch
                                            // runs.
                                            insertQueries += $"INSERT INTO {tableName} ({columnNames}) OUTPUT INSERTED.pkid, INSERTED.weighing_order_name VALUES ({columnValuesOffline});";
                                            string orderName = weighingOrderNameOffline ?? "";
                                            Tuple<int, int> orderIds = new Tuple<int, int>(pkidOffline, 0);

                                            if (!mappingIDWeighingOrder.ContainsKey(orderName))
                                            {
                                                mappingIDWeighingOrder.Add(orderName, orderIds);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reads the last three characters, with '-' removed, as a
                                        // number. For example, "...-05" gives "-05", then "05",
                                        // then 5. A shorter name is read whole.
                                        int number = Conv.atoi32(weighingOrderNameOffline.Substring(Math.Max(0, weighingOrderNameOffline.Length - 3)).Replace("-", ""));
                                        bool isChanged = false;
                                        // Orders of any other type get a new number when an online
                                        // order shares their prefix.
                                        updateQueries += $"UPDATE {tableName} SET is_upload = 1, update_at = '{DateTime.Now:yyyy-MM-dd HH:mm:ss}' WHERE pkid = {Conv.atoi32(offlineRow["pkid"])};";
                                        foreach (DataRow onlineRow in tableOnline.Rows)
                                        {
                                            string weighingOrderNameOnline = Conv.atos(onlineRow["weighing_order_name"]);
                                            // A name of three characters or fewer has no prefix
                                            // to match.
                                            if (weighingOrderNameOnline.Length <= 3) continue;
                                            // Replace removes every occurrence of the last three
                                            // characters, not only the tail: 'ABC-03' becomes
                                            // 'ABC' and 'A-03B-03' becomes 'AB'. A name made only
                                            // of copies of its tail gives an empty prefix, which
                                            // every offline name contains.
                                            string weighingOrderNameOnlineFinish = weighingOrderNameOnline.Replace(weighingOrderNameOnline.Substring(weighingOrderNameOnline.Length - 3), "");
                                            // One insert is queued for the first (newest) online
                                            // row whose prefix appears in the offline name. If no
                                            // online row matches, the order is inserted under its
                                            // own name.
                                            if (weighingOrderNameOffline.Contains(weighingOrderNameOnlineFinish))
                                            {
                                                isChanged = true;
                                                // The new suffix is the online suffix plus the
                                                // offline one, with at least two digits. Online
                                                // 'ABC-03' and offline 'ABC-02' give 3 + 2 = 5, so
                                                // the order is sent as 'ABC-05'. A sum of 105 is
                                                // written '105'. The local row keeps its old name.
                                                int newNumber = Conv.atoi32(weighingOrderNameOnline.Substring(weighingOrderNameOnline.Length - 3).Replace("-", "")) + number;
                                                weighingOrderNameOnlineFinish += string.Format("-{0:D2}", newNumber);
                                                var columnNames = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Select(col => col.ColumnName).Where(col => col != "pkid" && col != "is_upload"));
                                                var columnValuesOffline = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Where(col => col.ColumnName != "pkid" && col.ColumnName != "is_upload").Select(col =>
                                                {
                                                    if (col.ColumnName == "weighing_order_name")
                                                        return EscapeSqlValue(weighingOrderNameOnlineFinish);
                                                    return EscapeSqlValue(offlineRow[col]);
                                                }));
                                                insertQueries += $"INSERT INTO {tableName} ({columnNames}) OUTPUT INSERTED.pkid, INSERTED.weighing_order_name VALUES ({columnValuesOffline});";
                                                // The map is keyed by the new name, because that is
                                                // the name the online INSERT returns through OUTPUT.
                                                string orderName = weighingOrderNameOnlineFinish ?? "";
                                                Tuple<int, int> orderIds = new Tuple<int, int>(pkidOffline, 0);

                                                if (!mappingIDWeighingOrder.ContainsKey(orderName))
                                                {
                                                    mappingIDWeighingOrder.Add(orderName, orderIds);
                                                }
                                                // Only the first matching online row is used.
                                                break;
                                            }
                                        }
                                        if (!isChanged)
                                        {
                                            var columnNames = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Select(col => col.ColumnName).Where(col => col != "pkid" && col != "is_upload"));
                                            var columnValuesOffline = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Where(col => col.ColumnName != "pkid" && col.ColumnName != "is_upload").Select(col =>
                                            {
                                                if (col.ColumnName == "weighing_order_name")
                                                    return EscapeSqlValue(weighingOrderNameOffline);
                                                return EscapeSqlValue(offlineRow[col]);
                                            }));
                                            insertQueries += $"INSERT INTO {tableName} ({columnNames}) OUTPUT INSERTED.pkid, INSERTED.weighing_order_name VALUES ({columnValuesOffline});";
                                            string orderName = weighingOrderNameOffline ?? "";
                                            Tuple<int, int> orderIds = new Tuple<int, int>(pkidOffline, 0);

                                            if (!mappingIDWeighingOrder.ContainsKey(orderName))
                                            {
                                                mappingIDWeighingOrder.Add(orderName, orderIds);
                                            }
                                        }
                                    }
                                }
                                // With at least one INSERT queued, the online batch runs first and
                                // returns (pkid, name) pairs. The local UPDATEs run only if at
                                // least one pair comes back. Otherwise nothing is flagged and
                                // nothing is logged for this table. On this path only the insert
                                // count is shown, not numberOfUpdates.
                                if (insertQueries != "")
                                {
                                    var insertedOrders = Common.msSQL.ExecuteQueryWithIdsAndNamesOnline(insertQueries);
                                    if (insertedOrders.Count > 0 && Common.msSQL.ExecuteNonQuery(updateQueries))
                                    {
                                        // Changes are collected here and written to the map after
                                        // the scans finish, so the map is not modified while it is
                                        // being enumerated.
                                        var updatedMapping = new List<KeyValuePair<string, Tuple<int, int>>>();
                                        foreach (var insertedResult in insertedOrders)
                                        {
                                            foreach (var pair in mappingIDWeighingOrder)
                                            {
                                                // A returned row is matched to a map entry by name
                                                // alone. Three INSERTs that return three known names
                                                // give numberOfInserts = 3. If two returned rows
                                                // carry the same name, both are counted and the
                                                // later pkid wins.
                                                if (pair.Key == insertedResult.Item2)
                                                {
                                                    updatedMapping.Add(new KeyValuePair<string, Tuple<int, int>>(pair.Key, new Tuple<int, int>(pair.Value.Item1, insertedResult.Item1)));
                                                    numberOfInserts += 1;
                                                }
                                            }
                                        }
                                        foreach (var pair in updatedMapping)
                                        {
                                            mappingIDWeighingOrder[pair.Key] = pair.Value;
                                        }
                                        Invoke(new MethodInvoker(() =>
                                        {
                                            teNumberOfInsert.Text = "0";
                                            teNumberOfUpdate.Text = $"{numberOfInserts}";
                                            richTextBox1.Text += $"    - Thực hiện thêm mới {numberOfInserts} dòng\n";
                                            richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                            richTextBox1.ScrollToCaret();
                                        }));
                                    }
                                }
                                else
                                {
                                    // This path is reached when every pending order was type 1 and
                                    // matched online. Only the local UPDATEs run, and the count
                                    // shown is the number of map entries added for those matches.
                                    // If the UPDATE fails, nothing is logged.
                                    if (Common.msSQL.ExecuteNonQuery(updateQueries))
                                    {
                                        Invoke(new MethodInvoker(() =>
                                        {
                                            teNumberOfUpdate.Text = $"{numberOfUpdates}";
                                            teNumberOfInsert.Text = "0";
                                            richTextBox1.Text += $"     - Thực hiện cập nhật {numberOfUpdates} dòng\n";
                                            richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                            richTextBox1.ScrollToCaret();
                                        }));
                                    }
                                }
                            }
                            else
                            {
                                Invoke(new MethodInvoker(() =>
                                {
                                    teNumberOfUpdate.Text = "0";
                                    teNumberOfInsert.Text = "0";
                                    richTextBox1.Text += $"     - Không có dữ liệu nào cần lưu trữ\n";
                                    richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                    richTextBox1.ScrollToCaret();
                                }));
                            }
                        }
                        else if (tableName == "Tbl_Waste_Management_Waste_Data")
                        {
                            // Weighings are pushed only when the map has entries. With no pending
                            // orders in this pass, no pending weighing is sent, including those
                            // whose orders were uploaded earlier.
                            string queryOffline = $"SELECT * FROM Tbl_Waste_Management_Waste_Data WHERE is_upload = 0";
                            var tableOffline = Common.msSQL.ExecuteDataTable(queryOffline);
                            numberOfInserts = 0;
                            if (tableOffline.Rows.Count > 0 && mappingIDWeighingOrder.Count > 0)
                            {
                                foreach (DataRow offlineRow in tableOffline.Rows)
                                {
                                    int newWeighingOrderId = 0;
                                    // The whole map is scanned and the last match wins. A weighing
                                    // whose order is not in the map, or has no online pkid, stays
                                    // pending.
                                    foreach (var pair in mappingIDWeighingOrder)
                                    {
                                        if (Conv.atoi32(offlineRow["weighing_order_id"]) == pair.Value.Item1)
                                        {
                                            newWeighingOrderId = pair.Value.Item2;
                                        }
                                    }
                                    if (newWeighingOrderId == 0) continue;
                                    var columnNames = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Select(col => col.ColumnName).Where(col => col != "pkid" && col != "is_upload"));
                                    var columnValuesOffline = string.Join(", ", tableOffline.Columns.Cast<DataColumn>().Where(col => col.ColumnName != "pkid" && col.ColumnName != "is_upload").Select(col =>
                                    {
                                        // weighing_order_id is replaced by the online order pkid,
                                        // written as a bare number. A local weighing_order_id of
                                        // 12 mapped to (12, 340) is sent as 340.
                                        if (col.ColumnName == "weighing_order_id")
                                            return $"{newWeighingOrderId}";
                                        return EscapeSqlValue(offlineRow[col]);
                                    }));
                                    numberOfInserts += 1;
                                    // This UPDATE sets only is_upload and leaves update_at
                                    // unchanged, unlike the other branches.
                                    updateQueries += $"UPDATE {tableName} SET is_upload = 1 WHERE pkid = {Conv.atoi32(offlineRow["pkid"])};";
                                    insertQueries += $"INSERT INTO {tableName} ({columnNames}) VALUES ({columnValuesOffline});";
                                }
                                // The && short-circuits, so local flags are set only after the
                                // online insert reports success. With every weighing left pending
                                // there is nothing to send.
                                if (insertQueries == "" || (Common.msSQL.ExecuteNonQueryOnline(insertQueries) && Common.msSQL.ExecuteNonQuery(updateQueries)))
                                {
                                    // Also reached when nothing was queued, and then it logs 0
                                    // inserted rows.
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        teNumberOfInsert.Text = "0";
                                        teNumberOfUpdate.Text = $"{numberOfInserts}";
                                        richTextBox1.Text += $"     - Thực hiện thêm mới {numberOfInserts} dòng\n";
                                        richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                        richTextBox1.ScrollToCaret();
                                    }));
                                }
                                else
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        richTextBox1.Text += $"     - Thêm mới thất bại\n";
                                        richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                        richTextBox1.ScrollToCaret();
                                    }));
                                }
                            }
                            else
                            {
                                // Reached both when nothing is pending and when the map is empty.
                                // In the second case pending weighings stay at is_upload = 0 under
                                // the same message as an empty table.
                                Invoke(new MethodInvoker(() =>
                                {
                                    teNumberOfUpdate.Text = "0";
                                    teNumberOfInsert.Text = "0";
                                    richTextBox1.Text += $"     - Không có dữ liệu nào cần lưu trữ\n";
                                    richTextBox1.SelectionStart = richTextBox1.Text.Length;
                                    richTextBox1.ScrollToCaret();
                                }));
                            }
                        }
                    }
                    // Clearing the flag makes this the last pass: the while check fails and the
                    // thread returns, while the window stays open with the log.
                    this._isProcess = false;
                }
            }
        }

        /// <summary>
        /// Brings the local copy of a reference table in line with the online copy, matching rows
        /// by pkid. Online rows missing locally are inserted. Rows on both sides are updated only
        /// when update_at differs and at least one other column differs. Local rows absent online
        /// are left as they are. Every statement goes in one ExecuteNonQuery batch, and the outcome
        /// is shown in the boxes and the log.
        /// </summary>
        private void SyncTablesOptimized(string tableName, DataTable tableOffline, DataTable tableOnline)
        {
            // These columns are compared and copied on update. pkid is the match key and update_at
            // is handled separately.
            var columns = tableOnline.Columns.Cast<DataColumn>().Select(col => col.ColumnName).Where(col => col != "pkid" && col != "update_at").ToList();
            var queryBuilder = new System.Text.StringBuilder();
            int numberOfUpdates = 0;
            int numberOfInserts = 0;
            foreach (DataRow onlineRow in tableOnline.Rows)
            {
                object pkOnlineValue = onlineRow["pkid"];
                // The local table is searched linearly for every online row, so the work grows
                // with the product of the two row counts. Equals on boxed values also needs the
                // same type: a boxed int 5 does not equal a boxed long 5, and such a row is
                // treated as missing and inserted.
                DataRow offlineRow = tableOffline.AsEnumerable().FirstOrDefault(r => r["pkid"].Equals(pkOnlineValue));
                if (offlineRow != null)
                {
                    // update_at is compared as text. If the online text is empty, the row is
                    // skipped whatever else differs.
                    string onlineModified = Conv.atos(onlineRow["update_at"]);
                    string offlineModified = Conv.atos(offlineRow["update_at"]);
                    if (!string.IsNullOrEmpty(onlineModified) && onlineModified != offlineModified)
                    {
                        bool hasChanges = false;
                        List<string> updates = new List<string>();
                        foreach (var col in columns)
                        {
                            // DBNull.Value is a single instance, so two NULLs compare equal and a
                            // NULL against a value counts as a change.
                            if (!offlineRow[col].Equals(onlineRow[col]))
                            {
                                hasChanges = true;
                                updates.Add($"{col} = {EscapeSqlValue(onlineRow[col])}");
                            }
                        }
                        if (hasChanges)
                        {
                            numberOfUpdates += 1;
                            // For example, pkid 7 with a changed name gives UPDATE T SET name =
                            // N'new', update_at = N'<online text>' WHERE pkid = 7; update_at takes
                            // the online text passed through EscapeSqlValue as a string.
                            var updateQuery = $"UPDATE {tableName} SET {string.Join(", ", updates)}, update_at = {EscapeSqlValue(onlineModified)} WHERE pkid = {EscapeSqlValue(pkOnlineValue)};";
                            queryBuilder.AppendLine(updateQuery);
                        }
                    }
                }
                else
                {
                    numberOfInserts += 1;
                    // Inserts use the full online column list, pkid and update_at included, so the
                    // local row keeps the online key and later passes match it by pkid.
                    var columnNames = string.Join(", ", tableOnline.Columns.Cast<DataColumn>().Select(col => col.ColumnName));
                    var columnValues = string.Join(", ", tableOnline.Columns.Cast<DataColumn>().Select(col => EscapeSqlValue(onlineRow[col])));
                    var insertQuery = $"INSERT INTO {tableName} ({columnNames}) VALUES ({columnValues});";
                    queryBuilder.AppendLine(insertQuery);
                }
            }
            // The counts shown below are the queued statements; a failed batch is logged as such.
            bool isSaved = queryBuilder.Length == 0 || Common.msSQL.ExecuteNonQuery(queryBuilder.ToString());
            // When nothing is queued, no call is made, isSaved is true and the log reports 0
            // updated and 0 inserted.
            Invoke(new MethodInvoker(() =>
            {
                teNumberOfUpdate.Text = $"{numberOfUpdates}";
                teNumberOfInsert.Text = $"{numberOfInserts}";
                richTextBox1.Text += isSaved ? $"     - Thực hiện cập nhật {numberOfUpdates} dòng, thêm mới {numberOfInserts} dòng\n" : $"     - Cập nhật thất bại\n";
                richTextBox1.SelectionStart = richTextBox1.Text.Length;
                richTextBox1.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Turns a value into a SQL literal. null or DBNull becomes NULL. A string becomes an N''
        /// literal with each ' doubled, for example O'Hara becomes N'O''Hara'. A DateTime becomes a
        /// literal to whole seconds. A bool becomes 1 or 0. Anything else, numbers included, is
        /// written in the invariant culture, so 12.5 stays 12.5 on a machine that writes 12,5.
        /// </summary>
        private string EscapeSqlValue(object value)
        {
            // DBNull is a singleton, so comparing references with DBNull.Value catches every
            // database NULL.
            if (value == null || value == DBNull.Value)
                return "NULL";

            // Only a string gets the N prefix and doubled quotes. A char or Guid is not a string,
            // so this method adds no quotes to it.
            if (value is string)
            {
                return "N'" + value.ToString().Replace("'", "''") + "'";
            }
            if (value is DateTime dateTime)
            {
                // In a custom format ':' is the time separator, which string.Format without a
                // provider takes from the current culture.
                return string.Format("N'{0:yyyy-MM-dd HH:mm:ss}'", dateTime);
            }
            if (value is bool boolValue)
            {
                return boolValue ? "1" : "0";
            }
            return Conv.atos(value);
        }

        /// <summary>
        /// Only clears the flag. A pass that is already running continues until the loop checks the
        /// flag again, or until its next Invoke finds the window disposed.
        /// </summary>
        private void FrmTransferProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            _isProcess = false;
        }
    }
}
