using LANBERO.Payments.SQL.Types;

namespace LANBERO.Payments.SQL.Entities;

/// <summary>
/// Payment type carrying the bank details; all four are mapped required.
/// </summary>
public class BankTransferPaymentType : PaymentType
{
    /// <summary>
    /// Initializes a new instance of the <see cref="BankTransferPaymentType"/> class.
    /// </summary>
    public BankTransferPaymentType()
    {
        // Every instance is tagged as an electronic bank transfer method, so callers need not set
        // it.
        PaymentMethodId = PaymentMethodType.ELECTRONICBANKTRANSFER.Id;
    }

    public string BankName { get; set; }
    public string AccountNumber { get; set; }
    public string SortCode { get; set; }
    public string IBAN { get; set; }
}
