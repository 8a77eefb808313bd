// Stand-in for DevComponents DotNetBar: namespaces of the library that the program's files name in `using`
// lines without using any of their types; each holds an internal marker so that the namespace exists.
namespace DevComponents.DotNetBar.Schedule { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charting { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charting.Defaults { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charting.EventArgs { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charting.MetroColors { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charting.Style { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charting.Point { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Data { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Validator { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Super { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.TabStrip { internal class NamespaceMarker { } }
namespace DevComponents.Data { internal class NamespaceMarker { } }
namespace DevComponents.WinForms.Drawing { internal class NamespaceMarker { } }
namespace DevComponents.IntelliSense { internal class NamespaceMarker { } }
namespace DevComponents.Instrumentation { internal class NamespaceMarker { } }
namespace DevComponents.Rendering { internal class NamespaceMarker { } }
namespace DevComponents.Schedule { internal class NamespaceMarker { } }
namespace DevComponents.Schedule.Model { internal class NamespaceMarker { } }
namespace DevComponents.Editors.Integration { internal class NamespaceMarker { } }
namespace DevComponents.Editors.ComboTree.Nodes { internal class NamespaceMarker { } }
namespace DevComponents.AdvTree.Display { internal class NamespaceMarker { } }
