/*
 * The gateway type for bank transfers, which adds nothing beyond the base gateway.
 */
namespace LANBERO.Payments.SQL.Entities;

public class BankTransferPaymentGateway : PaymentGateway
{
}
