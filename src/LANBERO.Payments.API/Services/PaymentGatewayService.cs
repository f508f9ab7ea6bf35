/*
 * The concrete PaymentGatewayService sits on an abstract generic base whose ServiceComponent is
 * fixed to PaymentGateway.
 */
using Data.SQL.Service;
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Services;


public class PaymentGatewayService  : PaymentGatewayServiceBase<PaymentGateway>
{
    public PaymentGatewayService(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
}
/// <summary>
/// The base is bound to ServiceComponent&lt;PaymentGateway&gt; whatever T is, and T carries no
/// constraint.
/// </summary>
public abstract class PaymentGatewayServiceBase<T> : ServiceComponent<PaymentGateway>
{
    protected PaymentGatewayServiceBase(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
}
