// Stand-in: Silverlight and RadScheduleView namespaces that the application's usings name but from
// which it uses nothing. Compiled into the application so that those usings resolve.
namespace System.Windows.Documents { }
namespace System.Windows.Ink { }
namespace System.Windows.Media.Animation { }
namespace Telerik.Windows { }
namespace Microsoft.LightSwitch.ClientGenerated { }
