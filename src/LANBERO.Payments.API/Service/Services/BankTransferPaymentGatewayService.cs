using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.Services;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Service.Services;

/// <summary>
/// Binds the generic gateway service to BankTransferPaymentGateway, the gateway the bank transfer
/// seed looks up and creates.
/// </summary>
public class BankTransferPaymentGatewayService : PaymentGatewayServiceBase<BankTransferPaymentGateway>
{
    public BankTransferPaymentGatewayService(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork)
    { }
}
