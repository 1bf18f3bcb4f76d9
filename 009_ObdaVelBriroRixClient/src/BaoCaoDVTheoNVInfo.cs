/*
 * Holds one service record for a per-technician service report: branch, center and technician, the
 * product, its state and dates, and input and repaired error text. It is a plain data holder whose
 * only logic is the constructor. The string `Imei` and the nullable long `IMEI` are separate
 * properties.
 */
using System;

namespace ObdaVel.BriroRix.Client
{
    public class BaoCaoDVTheoNVInfo
    {
        public int Id { get; set; }
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public int CenterId { get; set; }
        public string CenterName { get; set; }
        public int TechnicalId { get; set; }
        public string TechnicalName { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Imei { get; set; }
        public string AutoCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int ReceptionCount { get; set; }
        public string LoiDauVao { get; set; }
        public string LoiDaSua { get; set; }
        public bool IsCare { get; set; }
        public string StateName { get; set; }
        public int ProductId { get; set; }
        public int LastStateId { get; set; }
        public Nullable<System.DateTime> DFinishDate { get; set; }
        public Nullable<System.DateTime> ReturnDate { get; set; }
        public Nullable<long> IMEI { get; set; }
        public string Solution { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Starts `Imei`, `LoiDauVao` and `LoiDaSua` as empty strings rather than null, so these
        /// three can be read or concatenated without a null check. Every other string property
        /// starts as null.
        /// </summary>
        public BaoCaoDVTheoNVInfo()
        {
            Imei = "";
            LoiDauVao = "";
            LoiDaSua = "";
        }
    }
}
