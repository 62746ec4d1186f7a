using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ESTframe.form;
using MySqlConnector;

namespace ESTframe.controls
{
    /// <summary>The framework's grid: lists the result of its query U_newsql in its MainView.</summary>
    public class framegrid : GridControl
    {
        public DataSet U_DS;
        public DataTable U_DT;
        public string U_fkcolumn, U_newsql, U_oldsql, U_pageordercolumn, U_pkcolumn, U_tablecode, U_tablename, U_text, U_updatesql;
        public bool U_ibautosetreadonly, U_setpageshow;
        public Control U_pagecontrol;
        public framegrid U_parentgrid;
        public frametoolbar U_toolbar;

        public GridView gridview => (GridView)MainView;

        /// <summary>
        /// Fills {0}, {1}... of U_newsql with args, runs it on the database of the form's context, keeps
        /// the result in U_DT and lists it.
        /// </summary>
        public void retrieve(params object[] args)
        {
            U_DT = new DataTable();
            new MySqlDataAdapter(string.Format(U_newsql, args), ((F_SHEET_LIST)FindForm()).wincct.conn).Fill(U_DT);
            DataSource = U_DT;
        }
    }
}
