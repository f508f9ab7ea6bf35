/*
 * Abstract base for services over BillingSession or its subtypes, passing the injected unit of
 * work on to ServiceComponent.
 */
using Data.SQL.Service;
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Services;


public abstract class BillingSessionServiceBase<T> : ServiceComponent<T> where T : BillingSession
{
    protected BillingSessionServiceBase(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
}
