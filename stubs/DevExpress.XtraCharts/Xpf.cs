// Stand-in for the DevExpress WPF charts (DevExpress.Xpf.Charts): 007 has only a `using` line of this namespace and
// uses none of its types, so the namespace holds one internal placeholder type to exist.
namespace DevExpress.Xpf.Charts { internal static class Placeholder { } }
