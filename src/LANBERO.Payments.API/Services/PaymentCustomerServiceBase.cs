/*
 * Abstract base for services over PaymentCustomer or its subtypes, passing the injected unit of
 * work on to ServiceComponent.
 */
using Data.SQL.Service;
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Services;


public abstract class PaymentCustomerServiceBase<T> : ServiceComponent<T> where T : PaymentCustomer
{
    protected PaymentCustomerServiceBase(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
}
