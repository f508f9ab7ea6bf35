/*
 * Specializes the generic payment-transaction service base for the StripeTransaction entity,
 * handing the injected unit of work to the base.
 */
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.Services;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Service.Services;

public class StripeTransactionService : PaymentTransactionServiceBase<StripeTransaction>
{
    public StripeTransactionService(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork)
    { }
}
