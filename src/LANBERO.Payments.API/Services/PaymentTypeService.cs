/*
 * PaymentTypeService closes the generic base over PaymentType, passing the injected unit of work
 * through that base to ServiceComponent.
 */
using Data.SQL.Service;
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Services;



public class PaymentTypeService : PaymentTypeServiceBase<PaymentType>
{
    public PaymentTypeService(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
}
/// <summary>
/// The constraint admits PaymentType and its subtypes as T.
/// </summary>
public abstract class PaymentTypeServiceBase<T> : ServiceComponent<T> where T : PaymentType
{
    protected PaymentTypeServiceBase(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
}
