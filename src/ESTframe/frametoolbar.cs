/*
 * Holds toolbar state in public fields for other code to set and read. The class itself never acts
 * on them.
 */
using System.Windows.Forms;

namespace ESTframe.controls
{
    /// <summary>The framework's toolbar: a BindingNavigator without its standard items.</summary>
    public class frametoolbar : BindingNavigator
    {
        /// <summary>
        /// Each enum has a single member, so a new toolbar's Changetype and Currstate already hold
        /// that member.
        /// </summary>
        public enum ChangeType { 修改保存 }
        public enum CurrState { 普通表单 }

        public ChangeType Changetype;
        public CurrState Currstate;
        public Control Freepage, Gridpage;
        public bool IbGridAndFree;
        public Form ParentForm;

        public frametoolbar() : base(false) { }
    }
}
