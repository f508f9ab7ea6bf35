/*
 * A billing session variant that adds a payment reference for bank transfers.
 */
using LANBERO.Payments.SQL.Types;

namespace LANBERO.Payments.SQL.Entities;

public class BankTransferBilling : BillingSession
{
    public string PaymentReference { get; set; }
}
