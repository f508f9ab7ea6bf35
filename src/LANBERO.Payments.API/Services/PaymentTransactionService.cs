/*
 * PaymentTransactionService closes a generic base over PaymentTransaction, and the base forwards
 * the injected unit of work to ServiceComponent.
 */
using Data.SQL.Service;
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Services;

public class PaymentTransactionService : PaymentTransactionServiceBase<PaymentTransaction>
{
    public PaymentTransactionService(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
}
/// <summary>
/// The constraint admits PaymentTransaction or any subtype as T, so a service for a derived entity
/// can come from this base.
/// </summary>
public abstract class PaymentTransactionServiceBase<T> : ServiceComponent<T> where T : PaymentTransaction
{
    protected PaymentTransactionServiceBase(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
}
