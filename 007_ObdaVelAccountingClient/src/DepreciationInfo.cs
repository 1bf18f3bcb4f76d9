/*
 * Holds a single depreciation record pairing a date with an amount.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    public class DepreciationInfo
    {
        public DateTime depreciationDate { get; set; }
        public decimal Amount { get; set; }
    }
}
