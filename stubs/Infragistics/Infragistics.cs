// Stand-in for Infragistics NetAdvantage: 007 has only `using` lines of these namespaces and uses none of their
// types, so each namespace holds one internal placeholder type to exist.
namespace Infragistics.Win { internal static class Placeholder { } }
namespace Infragistics.Win.UltraWinChart { internal static class Placeholder { } }
namespace Infragistics.Win.UltraWinGrid { internal static class Placeholder { } }
namespace Infragistics.UltraChart.Core.Primitives { internal static class Placeholder { } }
namespace Infragistics.UltraChart.Data { internal static class Placeholder { } }
namespace Infragistics.UltraChart.Resources.Appearance { internal static class Placeholder { } }
namespace Infragistics.UltraChart.Shared.Styles { internal static class Placeholder { } }
