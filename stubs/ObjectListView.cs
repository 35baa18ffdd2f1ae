// Stand-in for ObjectListView (here under the namespace Paravit), which no registry here serves:
// a ListView that shows objects, one row each, a cell per column read from the property that the
// column's AspectName names (a name that no property has gives an empty cell). The designer's other
// settings are plain properties.
namespace Paravit
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }

        public int ButtonMaxWidth { get; set; }

        public bool Groupable { get; set; }

        public bool HeaderCheckBox { get; set; }

        public Color HeaderForeColor { get; set; }

        public string HeaderImageKey { get; set; }

        public string ImageAspectName { get; set; }

        public bool Sortable { get; set; }

        public bool FillsFreeSpace { get; set; }

        public string ToolTipText { get; set; }

        /// <summary>The cell text: the object's property named by AspectName, or "" without one.</summary>
        public string GetStringValue(object rowObject)
        {
            System.Reflection.PropertyInfo property = string.IsNullOrEmpty(this.AspectName) ? null : rowObject.GetType().GetProperty(this.AspectName);
            object value = property == null ? null : property.GetValue(rowObject, null);
            return value == null ? "" : value.ToString();
        }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public ObjectListView()
        {
            this.AllColumns = new List<OLVColumn>();
        }

        public enum ColumnSelectBehaviour
        {
            None,
            InlineMenu,
            Submenu,
        }

        public List<OLVColumn> AllColumns { get; private set; }

        public bool CellEditUseWholeCell { get; set; }

        public bool HeaderUsesThemes { get; set; }

        public bool HeaderWordWrap { get; set; }

        public Color HighlightBackgroundColor { get; set; }

        public Color HighlightForegroundColor { get; set; }

        public bool IncludeColumnHeadersInCopy { get; set; }

        public int RowHeight { get; set; }

        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }

        public bool ShowImagesOnSubItems { get; set; }

        public bool TriStateCheckBoxes { get; set; }

        public bool UseSubItemCheckBoxes { get; set; }

        /// <summary>Kept apart from the base ListView's, which stays out of virtual mode.</summary>
        public new bool VirtualMode { get; set; }

        public IList CheckedObjects
        {
            get { return this.CheckedItems.Cast<ListViewItem>().Select(i => i.Tag).ToList(); }
        }

        public IList SelectedObjects
        {
            get { return this.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).ToList(); }
        }

        public object SelectedObject
        {
            get { return this.SelectedItems.Count == 0 ? null : this.SelectedItems[0].Tag; }
        }

        public void SetObjects(IEnumerable objects)
        {
            this.BeginUpdate();
            this.Items.Clear();
            foreach (object o in objects)
            {
                ListViewItem item = new ListViewItem(this.Columns.Cast<OLVColumn>().Select(c => c.GetStringValue(o)).ToArray()) { Tag = o };
                this.Items.Add(item);
            }

            this.EndUpdate();
        }

        public void ClearObjects()
        {
            this.Items.Clear();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FastObjectListView : ObjectListView
    {
    }
}
