/*
 * Stateless abstract contract to take, refund, pause and resume payments, where each operation
 * takes no arguments and returns nothing.
 */
using Data.SQL.Service;
using DataContext.EF.Library;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Services;


public abstract class PaymentServiceBase 
{
    protected PaymentServiceBase() { }
    
       
    
    public abstract void TakePayment();
    public abstract void RefundPayment();
    public abstract void PausePayment();
    public abstract void ResumePayment();
}
