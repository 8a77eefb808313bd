// Stand-in for Telerik WinControls: sort, group and filter descriptors (Telerik.WinControls.Data) and
// the position events of the list controls (Telerik.WinControls.UI.Data).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Telerik.WinControls.Data
{
    /// <summary>A sort the designer sets on a grid; the stand-in grid keeps its rows in data order (see RadGridView).</summary>
    public class SortDescriptor
    {
        public string PropertyName { get; set; }
    }

    public class GroupDescriptor
    {
        public SortDescriptorCollection GroupNames { get; } = new SortDescriptorCollection();
    }

    public class SortDescriptorCollection : Collection<SortDescriptor>
    {
        public void AddRange(params SortDescriptor[] items) { foreach (SortDescriptor item in items) Add(item); }
    }

    public class GroupDescriptorCollection : Collection<GroupDescriptor>
    {
        public void AddRange(params GroupDescriptor[] items) { foreach (GroupDescriptor item in items) Add(item); }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangingCancelEventArgs : CancelEventArgs
    {
        public PositionChangingCancelEventArgs(int position) { Position = position; }
        public int Position { get; }
    }

    public delegate void PositionChangingEventHandler(object sender, PositionChangingCancelEventArgs e);
}
