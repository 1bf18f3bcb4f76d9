/*
 * Plain data holder grouping a method id, a creation date and a list of detail entries.
 */
using System;
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client.Utility
{
    class FIFOImport
    {
        public int MethodId { get; set; }
        public DateTime CreatedDate { get; set; }
        public List<FIFOImportDetal> Details { get; set; }
    }
}
