namespace ObdaVel.Infrastructure.Module.Utilities
{
    #region Using Directives

    using System;

    #endregion

    /// <summary>
    /// The grid info item.
    /// </summary>
    public class GridInfoItem
    {
        /// <summary>
        /// Gets or sets a value indicating whether IsShow.
        /// </summary>
        public bool IsShow { get; set; }

        /// <summary>
        /// Gets or sets Header.
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets DataPropertyName.
        /// </summary>
        public string DataPropertyName { get; set; }

        /// <summary>
        /// Gets or sets FormartSting.
        /// </summary>
        public string FormartSting { get; set; }

        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets Width.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets Index.
        /// </summary>
        public int Index { get; set; }
    }
}
