// Stand-in for DevExpress.XtraEditors.ListBoxControl, a control of a commercial suite that no
// package registry serves here. A Windows Forms ListBox with only the members WallManager calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// Ascending shows the items sorted by their DisplayMember text; positions, GetItemValue and
        /// SelectedValue follow what is shown. Applied to the BindingSource at EndInit.
        /// </summary>
        public SortOrder SortOrder { get; set; }

        public string GetItemText(int index)
        {
            return GetItemText(Items[index]);
        }

        public object GetItemValue(int index)
        {
            return FilterItemOnProperty(Items[index], ValueMember);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ISupportInitializeNotification source = DataSource as BindingSource;
            if (source == null || SortOrder == SortOrder.None)
                return;
            // The designer ends the BindingSource's initialization after this control's.
            if (source.IsInitialized)
                applySortOrder(source, EventArgs.Empty);
            else
                source.Initialized += applySortOrder;
        }

        private void applySortOrder(object source, EventArgs e)
        {
            ((BindingSource)source).Sort = DisplayMember + (SortOrder == SortOrder.Ascending ? " ASC" : " DESC");
        }
    }
}
