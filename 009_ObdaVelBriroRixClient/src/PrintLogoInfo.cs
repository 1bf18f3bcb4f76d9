/*
 * Holds a logo as a raw byte array behind a read/write property that stores whatever array
 * reference it is given.
 */
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client
{
    public class PrintLogoInfo
    {
        byte[] _logo;
        public byte[] logo
        {
            get { return _logo; }
            set { _logo = value; }
        }
    }   
}
