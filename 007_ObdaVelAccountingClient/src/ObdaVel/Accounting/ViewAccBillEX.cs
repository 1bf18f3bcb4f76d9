/*
 * Adds four read/write properties to the inherited bill view, each kept in its own private field
 * and returned unchanged, with no checks or change notification.
 */
using System;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting
{
    /// <summary>
    /// Extends ViewAccBillCompact with mapping and selection data
    /// </summary>
    public class ViewAccBillEx : ViewAccBillCompact
    {
        private string _OtherKey;
        public string OtherKey
        {
            get { return _OtherKey; }
            set { _OtherKey = value; }
        }

        private string _MapByName;
        public string MapByName
        {
            get { return _MapByName; }
            set { _MapByName = value; }
        }


        /// <summary>
        /// Nullable, so an instance with no date assigned stays null rather than holding a default
        /// date.
        /// </summary>
        private DateTime? _MapDate;
        public DateTime? MapDate
        {
            get { return _MapDate; }
            set { _MapDate = value; }
        }

        /// <summary>
        /// Starts false on every new instance until a caller sets it.
        /// </summary>
        private bool _Selected;
        public bool Selected
        {
            get { return _Selected; }
            set { _Selected = value; }
        }
    }
}
