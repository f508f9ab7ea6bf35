/*
 * Specializes the generic billing-session service base for the StripeBilling entity, handing the
 * injected unit of work to the base.
 */
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.Services;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Service.Services;

public class StripeBillingService : BillingSessionServiceBase<StripeBilling>
{
    public StripeBillingService(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork)
    { }
}
