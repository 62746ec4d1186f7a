using System;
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
            Dispose();
            Insert(Category, "1", "男", "0");
            Insert(Category, "2", "女", null);
            Insert(Category, "9", "未知", "1");
            Insert(Other, "01", "汉族", "0");
        }

        public void Dispose() => Sql("DELETE FROM sys_dict WHERE typecode IN (@typecode, @code)", Category, Other);

        private static void Insert(string typecode, string code, string name, string stopuse) =>
            Sql("INSERT INTO sys_dict (typecode, code, name, stopuse) VALUES (@typecode, @code, @name, @stopuse)", typecode, code, name, stopuse);

        private static void Sql(string sql, params string[] values)
        {
            using (MySqlConnection conn = new CurContext().conn)
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                string[] names = { "@typecode", "@code", "@name", "@stopuse" };
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue(names[i], values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        private static base_dict_select Open(string typecode)
        {
            base_dict_select dialog = new base_dict_select { typecode = typecode };
            dialog.Show();
            return dialog;
        }

        private static T Field<T>(base_dict_select dialog, string name) =>
            (T)typeof(base_dict_select).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);

        private static string[] Codes(base_dict_select dialog) =>
            Field<framegrid>(dialog, "framegrid1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["code"].Value).OrderBy(c => c).ToArray();

        [Fact]
        public void Lists_the_active_entries_of_its_category_only()
        {
            using (base_dict_select dialog = Open(Category))
                Assert.Equal(new[] { "1", "2" }, Codes(dialog));
        }
    }
}
