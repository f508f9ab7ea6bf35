/*
 * Creates one active, production-ready gateway record named "Bank Transfer" if a lookup by that
 * name finds none, through a service built on the unit of work also handed to the base seed.
 */
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.Providers.DataSeed;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.API.Providers.DataSeed;

public class BankTransferPaymentGatewaySeed : PaymentGatewaySeed
{
    private readonly BankTransferPaymentGatewayService bankTransferPaymentGatewayService;
    private readonly IUnitOfWork<EntityDatabaseContext> unitOfWork;

    public BankTransferPaymentGatewaySeed(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork)
    {
        this.unitOfWork = unitOfWork;
        // The service shares the injected unit of work rather than opening its own.
        bankTransferPaymentGatewayService = new BankTransferPaymentGatewayService(unitOfWork);
    }

    public override async Task LoadSeedData()
    {
        var bankTransferGateway = await bankTransferPaymentGatewayService.GetAsync(x=>x.Name == "Bank Transfer");
        // The name check keeps reruns from adding duplicates: a later run finds the existing row
        // and skips creation.
        if(bankTransferGateway.Data == null)
            await bankTransferPaymentGatewayService.CreateAsync(new BankTransferPaymentGateway()
            {
                IsActive = true,
                IsProductionReady = true,
                Name = "Bank Transfer"

            });

    }

}
