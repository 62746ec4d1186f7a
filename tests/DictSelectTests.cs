/*
 * Drives the TelreTor dictionary dialog against the MySQL database named by the ESTframe
 * connection string. The constructor clears and inserts sys_dict rows for two categories. Each
 * test opens the dialog without blocking, reaches its private grid and OK button by reflection,
 * and checks what it lists and returns. Dispose deletes those rows again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESTframe.controls;
using ESTframe.global;
using MySqlConnector;
using TelreTor;
using Xunit;

namespace tests
{
    /// <summary>The dialog as a caller uses it, on rows of two categories that the tests insert.</summary>
    public class DictSelectTests : IDisposable
    {
        private const string Category = "test_sex", Other = "test_nation";

        public DictSelectTests()
        {
            // Clears rows left by a run that stopped before Dispose, so each category holds
            // exactly the rows below.
            Dispose();
            // The listing test expects only codes 1 and 2, so the row with stopuse "1" must be
            // left out and the one with null kept.
            Insert(Category, "1", "男", "0");
            Insert(Category, "2", "女", null);
            Insert(Category, "9", "未知", "1");
            // A row of another category, which must never appear when the dialog lists Category.
            Insert(Other, "01", "汉族", "0");
        }

        public void Dispose() => Sql("DELETE FROM sys_dict WHERE typecode IN (@p0, @p1)", Category, Other);

        private static void Insert(string typecode, string code, string name, string stopuse) =>
            Sql("INSERT INTO sys_dict (typecode, code, name, stopuse) VALUES (@p0, @p1, @p2, @p3)", typecode, code, name, stopuse);

        private static void Sql(string sql, params string[] values)
        {
            using (MySqlConnection conn = new CurContext().conn)
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        private static base_dict_select Open(string typecode)
        {
            // Show rather than ShowDialog keeps the call from blocking, so the test can drive the
            // open dialog.
            base_dict_select dialog = new base_dict_select { typecode = typecode };
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so renaming a dialog field makes this call
        /// throw.
        /// </summary>
        private static T Field<T>(base_dict_select dialog, string name) =>
            (T)typeof(base_dict_select).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);

        /// <summary>
        /// Sorted, so the comparison does not depend on the order in which the query returns rows.
        /// </summary>
        private static string[] Codes(base_dict_select dialog) =>
            Field<framegrid>(dialog, "framegrid1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["code"].Value).OrderBy(c => c).ToArray();

        private static void DoubleClick(base_dict_select dialog, int column, int row)
        {
            framegrid grid = Field<framegrid>(dialog, "framegrid1");
            // Two pixels inside the cell's top-left corner. Column -1 means the row's indicator,
            // and row -1 means the column header.
            Point at = grid.GetCellDisplayRectangle(column, row, false).Location + new Size(2, 2);
            // Calls the protected handlers in a real click's order. The press focuses the row, and
            // the double-click raises GridView.DoubleClick.
            foreach (string handler in new[] { "OnMouseDown", "OnMouseDoubleClick" })
                grid.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, at.X, at.Y, 0) });
        }

        private static void AssertChosen(base_dict_select dialog, string code, string name)
        {
            // A closed non-modal form is disposed, so IsDisposed shows that the dialog closed
            // after choosing.
            Assert.Equal(new object[] { code, name, DialogResult.OK, true },
                new object[] { dialog.code, dialog.name, dialog.DialogResult, dialog.IsDisposed });
        }

        private static void AssertOpen(base_dict_select dialog)
        {
            Assert.Equal(new object[] { DialogResult.None, false }, new object[] { dialog.DialogResult, dialog.IsDisposed });
        }

        [Fact]
        public void Lists_the_active_entries_of_its_category_only()
        {
            using (base_dict_select dialog = Open(Category))
                Assert.Equal(new[] { "1", "2" }, Codes(dialog));
        }

        [Fact]
        public void OK_button_returns_the_focused_row_and_does_nothing_without_one()
        {
            using (base_dict_select dialog = Open(Category))
            {
                framegrid grid = Field<framegrid>(dialog, "framegrid1");
                // Expecting code 2 here relies on the grid listing rows ordered by code.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Field<ToolStripButton>(dialog, "toolStripButton1").PerformClick();
                AssertChosen(dialog, "2", "女");
            }
            // A category with no rows, so no row is focused and OK must leave the dialog open.
            using (base_dict_select dialog = Open("test_empty"))
            {
                Field<ToolStripButton>(dialog, "toolStripButton1").PerformClick();
                AssertOpen(dialog);
            }
        }

        [Fact]
        public void Double_click_returns_the_row_clicked_and_does_nothing_on_a_header()
        {
            using (base_dict_select dialog = Open(Category))
            {
                // The column header hits no row, so the dialog must stay open.
                DoubleClick(dialog, 1, -1);
                AssertOpen(dialog);
                DoubleClick(dialog, 1, 1);
                AssertChosen(dialog, "2", "女");
            }
            using (base_dict_select dialog = Open(Category))
            {
                // GridControl's OnMouseDown focuses a row pressed on its indicator, so the
                // double-click chooses it as a cell click would.
                DoubleClick(dialog, -1, 1);
                AssertChosen(dialog, "2", "女");
            }
        }
    }
}
