using System.Windows.Forms;
using DevExpress.XtraEditors;
using ESTframe.global;

namespace ESTframe.form
{
    /// <summary>
    /// The framework's list form: a toolbar panel above a grid panel, a find box over the toolbar and the
    /// image lists of its buttons. A derived form fills both panels and sets its context wincct.
    /// </summary>
    public class F_SHEET_LIST : XtraForm
    {
        protected SplitContainer framesplitcon1 = new SplitContainer();
        protected TextBox uo_find1 = new TextBox();
        protected ImageList imageList1 = new ImageList(), imageList2 = new ImageList(), imageList3 = new ImageList();
        public bool U_ibcheckauth = true;
        public CurContext wincct;

        public F_SHEET_LIST()
        {
            framesplitcon1.Dock = DockStyle.Fill;
            framesplitcon1.Orientation = Orientation.Horizontal;
            framesplitcon1.FixedPanel = FixedPanel.Panel1;
            framesplitcon1.IsSplitterFixed = true;
            framesplitcon1.SplitterDistance = 25;
            framesplitcon1.Panel1.Controls.Add(uo_find1);
            Controls.Add(framesplitcon1);
        }
    }
}
