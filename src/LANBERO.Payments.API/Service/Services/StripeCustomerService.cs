/*
 * Specializes the generic payment-customer service base for the StripeCustomer entity, handing the
 * injected unit of work to the base.
 */
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.Services;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Service.Services;

public class StripeCustomerService : PaymentCustomerServiceBase<StripeCustomer>
{
    public StripeCustomerService(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork)
    { }
}
