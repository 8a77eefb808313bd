// Stand-in for Telerik WinControls: namespaces that the program's files import but take no type from.
namespace Telerik.WinControls.UI.Docking { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Docking.Collections { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Localization { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Export { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.JsonSerialization { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Primitives { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Layouts { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Styles { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Localization { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Elements { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Themes { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RadDock { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RadPageViewItems { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RenderOptimization { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RenderOptimization.Interfaces.Layers { internal static class NamespaceMarker { } }
namespace Telerik.Charting.Styles { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.RenderObjects.TelerikIcons { internal static class NamespaceMarker { } }
