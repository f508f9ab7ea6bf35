/*
 * Specializes the generic payment-type service base for the StripePaymentType entity, handing the
 * injected unit of work to the base.
 */
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.Services;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Service.Services;

public class StripePaymentTypeService : PaymentTypeServiceBase<StripePaymentType>
{
    public StripePaymentTypeService(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork)
    { }
}
