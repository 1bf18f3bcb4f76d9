// Stands in for the DevExpress grid namespaces that the code only names in using lines (card and layout views,
// grid extensions); each holds one placeholder type so the using lines resolve.
namespace DevExpress.XtraGrid.Base
{
    /// <summary>Placeholder: nothing of this namespace is used.</summary>
    public static class BaseNamespace { }
}

namespace DevExpress.XtraGrid.GridExtensions
{
    /// <summary>Placeholder: nothing of this namespace is used.</summary>
    public static class GridExtensionsNamespace { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Placeholder: no card view is used.</summary>
    public static class CardNamespace { }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    /// <summary>Placeholder: no card view is used.</summary>
    public static class CardViewInfoNamespace { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Placeholder: no layout view is used.</summary>
    public static class LayoutNamespace { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    /// <summary>Placeholder: no layout view is used.</summary>
    public static class LayoutViewInfoNamespace { }
}
