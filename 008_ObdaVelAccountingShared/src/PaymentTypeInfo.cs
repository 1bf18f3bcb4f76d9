/*
 * Carries a payment type's byte-sized id and its name.
 */
using System;

namespace ObdaVel.Accounting.Shared
{
    public class PaymentTypeInfo
    {
        public Byte Id { get; set; }

        public string Name { get; set; }
    }
}
