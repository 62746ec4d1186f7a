/*
 * Shows a dialog that lists the dictionary entries of one type and hands back the code and name of
 * the entry the user chooses. The caller sets typecode before the form loads, and the Load handler
 * passes it to the grid's retrieve. The user confirms with the toolbar button or by
 * double-clicking a row. Either way, code and name are copied from the focused row into the public
 * fields, DialogResult is set to OK and the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESTframe.controls;
using ESTframe.form;

namespace TelreTor
{
    public class base_dict_select : F_SHEET_LIST
    {

        /// <summary>
        /// Holds the result of the selection. It stays empty unless a row was confirmed, so callers
        /// should check for an OK DialogResult first.
        /// </summary>
        public string code = "";
        public string name = "";
        /// <summary>
        /// Read once on Load, so it has to be set before the form is shown.
        /// </summary>
        public string typecode = "";

        private System.ComponentModel.IContainer components = null;

        private ESTframe.controls.framegrid framegrid1;
        private ESTframe.controls.frametoolbar frametoolbar1;
        private ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colorderno;
        private DevExpress.XtraGrid.Columns.GridColumn colcode;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
        private DevExpress.XtraGrid.Columns.GridColumn colpycode;
        public base_dict_select()
        {
            InitializeComponent();
        }

        private void base_dict_select_Load(object sender, EventArgs e)
        {
            framegrid1.retrieve(typecode);
        }

        /// <summary>
        /// Does the same confirmation as gridView1_DoubleClick, but is reached from the toolbar
        /// button.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Does nothing if no row is focused, for example on an empty list.
            if (framegrid1.gridview.FocusedRowHandle < 0)
                return;
            code = framegrid1.gridview.GetFocusedRowCellValue("code").ToString();
            name = framegrid1.gridview.GetFocusedRowCellValue("name").ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// Confirms the row double-clicked; a double-click on a header or the empty area does nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (!framegrid1.gridview.CalcHitInfo(((MouseEventArgs)e).Location).InRow)
                return;
            code = framegrid1.gridview.GetFocusedRowCellValue("code").ToString();
            name = framegrid1.gridview.GetFocusedRowCellValue("name").ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's query reads sys_dict rows whose typecode matches the {0} placeholder and
        /// whose stopuse is '0' or null.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(base_dict_select));
            ESTframe.global.CurContext curContext1 = new ESTframe.global.CurContext();
            this.framegrid1 = new ESTframe.controls.framegrid();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frametoolbar1 = new ESTframe.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.colorderno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpycode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
            this.framesplitcon1.Panel1.SuspendLayout();
            this.framesplitcon1.Panel2.SuspendLayout();
            this.framesplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // framesplitcon1
            // 
            this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
            this.framesplitcon1.Panel2.Controls.Add(this.framegrid1);
            this.framesplitcon1.Size = new System.Drawing.Size(627, 400);
            // 
            // uo_find1
            // 
            this.uo_find1.Location = new System.Drawing.Point(412, 3);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "ARROW_GREEN_UP.bmp");
            this.imageList1.Images.SetKeyName(1, "ARROW_GREEN_DOWN.bmp");
            this.imageList1.Images.SetKeyName(2, "LOCK.bmp");
            this.imageList1.Images.SetKeyName(3, "REDO.bmp");
            this.imageList1.Images.SetKeyName(4, "TOOLS.bmp");
            this.imageList1.Images.SetKeyName(5, "VIEW_TEXT.bmp");
            this.imageList1.Images.SetKeyName(6, "ARROW_DOWN.bmp");
            this.imageList1.Images.SetKeyName(7, "print_yulan.gif");
            this.imageList1.Images.SetKeyName(8, "PrintableList.Icon.png");
            this.imageList1.Images.SetKeyName(9, "PrintTemplates.Icon.png");
            this.imageList1.Images.SetKeyName(10, "Layout.Icon.png");
            this.imageList1.Images.SetKeyName(11, "Invoice.Icon.png");
            this.imageList1.Images.SetKeyName(12, "AdvancedGridEditing.Icon.png");
            this.imageList1.Images.SetKeyName(13, "AutoFilterRow.Icon.png");
            this.imageList1.Images.SetKeyName(14, "filesave.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "FOLDER_OPEN.bmp");
            this.imageList2.Images.SetKeyName(1, "VIEW_CHOOSE.bmp");
            this.imageList2.Images.SetKeyName(2, "Table.Icon.png");
            this.imageList2.Images.SetKeyName(3, "folder_close.png");
            this.imageList2.Images.SetKeyName(4, "folder_open.png");
            this.imageList2.Images.SetKeyName(5, "Folder_Closed.png");
            this.imageList2.Images.SetKeyName(6, "Folder_Opened.png");
            this.imageList2.Images.SetKeyName(7, "GroupedReportModule.Icon.png");
            this.imageList2.Images.SetKeyName(8, "File.png");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.Images.SetKeyName(0, "allpage.png");
            this.imageList3.Images.SetKeyName(1, "buju.png");
            this.imageList3.Images.SetKeyName(2, "col.png");
            this.imageList3.Images.SetKeyName(3, "dqpage.png");
            this.imageList3.Images.SetKeyName(4, "edit.png");
            this.imageList3.Images.SetKeyName(5, "export.png");
            this.imageList3.Images.SetKeyName(6, "filesave.png");
            this.imageList3.Images.SetKeyName(7, "guolv.png");
            this.imageList3.Images.SetKeyName(8, "import.png");
            this.imageList3.Images.SetKeyName(9, "paixu.png");
            this.imageList3.Images.SetKeyName(10, "print.png");
            this.imageList3.Images.SetKeyName(11, "search.png");
            this.imageList3.Images.SetKeyName(12, "select-all.png");
            this.imageList3.Images.SetKeyName(13, "shujuji.png");
            this.imageList3.Images.SetKeyName(14, "sql.png");
            this.imageList3.Images.SetKeyName(15, "yulan.png");
            // 
            // framegrid1
            // 
            this.framegrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid1.Location = new System.Drawing.Point(0, 0);
            this.framegrid1.MainView = this.gridView1;
            this.framegrid1.Name = "framegrid1";
            this.framegrid1.Size = new System.Drawing.Size(627, 371);
            this.framegrid1.TabIndex = 0;
            this.framegrid1.U_DS = null;
            this.framegrid1.U_DT = null;
            this.framegrid1.U_fkcolumn = "";
            this.framegrid1.U_ibautosetreadonly = true;
            this.framegrid1.U_newsql = "SELECT code,name,note,pycode,orderno FROM sys_dict\r\nWHERE typecode = \'{0}\' AND" +
    "  (stopuse=\'0\' OR stopuse IS NULL )\r\n";
            this.framegrid1.U_oldsql = "SELECT code,name,note,pycode,orderno FROM sys_dict\r\nWHERE typecode = \'{0}\' AND" +
    "  (stopuse=\'0\' OR stopuse IS NULL )\r\n";
            this.framegrid1.U_pagecontrol = null;
            this.framegrid1.U_pageordercolumn = "";
            this.framegrid1.U_parentgrid = null;
            this.framegrid1.U_pkcolumn = "";
            this.framegrid1.U_setpageshow = false;
            this.framegrid1.U_tablecode = "sys_dict_select";
            this.framegrid1.U_tablename = "";
            this.framegrid1.U_text = null;
            this.framegrid1.U_toolbar = null;
            this.framegrid1.U_updatesql = " orderno,code,name,note,pycode";
            this.framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colorderno,
            this.colcode,
            this.colname,
            this.colnote,
            this.colpycode});
            this.gridView1.GridControl = this.framegrid1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 20;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.Width = 80;
            // 
            // frametoolbar1
            // 
            this.frametoolbar1.AddNewItem = null;
            this.frametoolbar1.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar1.Changetype = ESTframe.controls.frametoolbar.ChangeType.修改保存;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = ESTframe.controls.frametoolbar.CurrState.普通表单;
            this.frametoolbar1.DeleteItem = null;
            this.frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar1.Freepage = null;
            this.frametoolbar1.Gridpage = null;
            this.frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar1.IbGridAndFree = false;
            this.frametoolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.frametoolbar1.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar1.MoveFirstItem = null;
            this.frametoolbar1.MoveLastItem = null;
            this.frametoolbar1.MoveNextItem = null;
            this.frametoolbar1.MovePreviousItem = null;
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar1.ParentForm = null;
            this.frametoolbar1.PositionItem = null;
            this.frametoolbar1.Size = new System.Drawing.Size(627, 25);
            this.frametoolbar1.TabIndex = 0;
            this.frametoolbar1.Text = "frametoolbar1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "确定";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // colorderno
            // 
            this.colorderno.Caption = "序号";
            this.colorderno.FieldName = "orderno";
            this.colorderno.Name = "colorderno";
            this.colorderno.Tag = "";
            this.colorderno.Visible = true;
            this.colorderno.VisibleIndex = 0;
            this.colorderno.Width = 43;
            // 
            // colcode
            // 
            this.colcode.AppearanceHeader.BackColor = System.Drawing.Color.Yellow;
            this.colcode.Caption = "*代码";
            this.colcode.FieldName = "code";
            this.colcode.Name = "colcode";
            this.colcode.Tag = "";
            this.colcode.Visible = true;
            this.colcode.VisibleIndex = 1;
            this.colcode.Width = 126;
            // 
            // colname
            // 
            this.colname.Caption = "名称";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.Tag = "";
            this.colname.Visible = true;
            this.colname.VisibleIndex = 2;
            this.colname.Width = 148;
            // 
            // colnote
            // 
            this.colnote.Caption = "备注";
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.Tag = "";
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 3;
            this.colnote.Width = 200;
            // 
            // colpycode
            // 
            this.colpycode.Caption = "拼音码";
            this.colpycode.FieldName = "pycode";
            this.colpycode.Name = "colpycode";
            this.colpycode.Tag = "";
            this.colpycode.Visible = true;
            this.colpycode.VisibleIndex = 4;
            this.colpycode.Width = 60;
            // 
            // base_dict_select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(627, 400);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "base_dict_select";
            this.Text = "字典选择";
            this.U_ibcheckauth = false;
            this.wincct = curContext1;
            this.Load += new System.EventHandler(this.base_dict_select_Load);
            this.framesplitcon1.Panel1.ResumeLayout(false);
            this.framesplitcon1.Panel1.PerformLayout();
            this.framesplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).EndInit();
            this.framesplitcon1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
