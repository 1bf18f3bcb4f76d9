/*
 * Stores one branch row (center, branch, names) with a Permission bit mask. Each bool property
 * reads or writes one bit of that mask: 1 stock, 2 sale, 4 debt, 8 cash, 16 care, 32 ViewAll, 64
 * UpdateAll. CenterPermission condenses two of those flags into a single level.
 */
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    public class ALCBranchDisplay
    {
        public int CenterId { get; set; }

        public short BranchId { get; set; }

        public string BranchCode { get; set; }

        public string BranchName { get; set; }

        public string CenterName { get; set; }

        public int Permission { get; set; }

        /// <summary>
        /// Gives 1 when ViewStock is false, 2 when ViewStock holds without UpdateAll, and 4 when
        /// both hold; ViewSale to ViewCare do not affect it.
        /// </summary>
        public int CenterPermission { get { return ViewStock ? (UpdateAll ? 4 : 2) : 1; } }

        public bool ViewStock
        {
            get { return PermissionHelper.Contants(Permission, 1); }
            // OR sets the bit and AND with the complement clears it, so the other bits are
            // unchanged; for example, Permission 6 becomes 7 when set and stays 6 when cleared.
            set { if (value) { Permission = Permission | 1; } else { Permission = Permission & ~1; } }
        }

        public bool ViewSale
        {
            get { return PermissionHelper.Contants(Permission, 2); }
            set { if (value) { Permission = Permission | 2; } else { Permission = Permission & ~2; } }
        }

        public bool ViewDebt
        {
            get { return PermissionHelper.Contants(Permission, 4); }
            set { if (value) { Permission = Permission | 4; } else { Permission = Permission & ~4; } }
        }

        public bool ViewCash
        {
            get { return PermissionHelper.Contants(Permission, 8); }
            set { if (value) { Permission = Permission | 8; } else { Permission = Permission & ~8; } }
        }

        public bool ViewCare
        {
            get { return PermissionHelper.Contants(Permission, 16); }
            set { if (value) { Permission = Permission | 16; } else { Permission = Permission & ~16; } }
        }

        public bool ViewAll
        {
            get { return PermissionHelper.Contants(Permission, 32); }
            // Setting true also sets bits 1 through 16 through their setters, so the mask holds at
            // least 63; setting false clears only bit 32 and leaves the five view bits as they
            // were.
            set { if (value) { Permission = Permission | 32; ViewStock = ViewSale = ViewDebt = ViewCash = ViewCare = true; } else { Permission = Permission & ~32; } }
        }

        public bool UpdateAll
        {
            get { return PermissionHelper.Contants(Permission, 64); }
            // Setting true cascades through ViewAll, so the mask ends with at least 127
            // (1+2+4+8+16+32+64); setting false clears only bit 64.
            set { if (value) { Permission = Permission | 64; ViewAll = true; } else { Permission = Permission & ~64; } }
        }
    }
}
