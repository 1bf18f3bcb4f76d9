/*
 * Holds one transfer-template row that Movement expands into entries: a code prefix, a fixed
 * opposite account, and the balance side to move.
 */
namespace ObdaVel.Accounting.Client.Utility
{
    public class Acc_MovementTemplateDetail
    {

        public int Id;
        public int MovementTemplateId;
        public int Acc_Index;
        public string Description;
        public string DebitCode;
        public string CreditCode;
        public string FromCode;
        public bool CanculateAtDebit ;
    }
}
