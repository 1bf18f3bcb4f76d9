// Stands in for DevExpress.Utils.Drawing (graphics cache, painters, element info used in custom header drawing).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps a Graphics and keeps the brushes it hands out until disposed.</summary>
    public class GraphicsCache : IDisposable
    {
        private readonly List<IDisposable> _owned = new List<IDisposable>();
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }

        public Brush GetGradientBrush(Rectangle rect, Color startColor, Color endColor, LinearGradientMode mode)
        {
            if (rect.Width <= 0 || rect.Height <= 0) rect = new Rectangle(rect.Location, new Size(Math.Max(1, rect.Width), Math.Max(1, rect.Height)));
            var b = new LinearGradientBrush(rect, startColor, endColor, mode);
            _owned.Add(b);
            return b;
        }

        public void Dispose()
        {
            foreach (var d in _owned) d.Dispose();
            _owned.Clear();
        }
    }

    /// <summary>What a painter draws and where.</summary>
    public class ObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
    }

    /// <summary>Header element info (caption, its rectangle and the inner elements such as sort glyphs).</summary>
    public class HeaderObjectInfoArgs : ObjectInfoArgs
    {
        public string Caption { get; set; }
        public Rectangle CaptionRect { get; set; }
        public DrawElementInfoCollection InnerElements { get; } = new DrawElementInfoCollection();
    }

    /// <summary>Draws one kind of element.</summary>
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }

        /// <summary>Hands the cache to the element info and lets the painter draw it.</summary>
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs info)
        {
            if (painter == null || info == null) return;
            var old = info.Cache;
            info.Cache = cache;
            try { painter.DrawObject(info); } finally { info.Cache = old; }
        }
    }

    /// <summary>An element drawn inside another one (glyph, image).</summary>
    public class DrawElementInfo
    {
        public DrawElementInfo(ObjectPainter painter, ObjectInfoArgs info) { ElementPainter = painter; ElementInfo = info; }
        public ObjectPainter ElementPainter { get; set; }
        public ObjectInfoArgs ElementInfo { get; set; }
    }

    public class DrawElementInfoCollection : System.Collections.ObjectModel.Collection<DrawElementInfo>
    {
    }
}

namespace DevExpress.Utils.Paint
{
    /// <summary>Placeholder for the painting helpers namespace (only named in using lines).</summary>
    public static class XPaint
    {
    }
}

namespace DevExpress.Utils.Serializing
{
    /// <summary>Marks a property for layout serialization (only named in using lines).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
    }
}
