// PrinterBridgeMock.cs 引用的命名空间
namespace JdLinkApp.Controls { internal static class ControlsNamespace { } }
namespace DataCollect.Common { internal static class CommonNamespace { } }
namespace DataCollect.DAL { internal static class DalNamespace { } }
