/*
 * Reads and updates the Stripe settings row kept for each payment gateway, through an injected
 * repository. GetConfigSettings finds the row whose PaymentGatewayId matches. PatchConfigSettings
 * rewrites the public key, secret key, test flag and webhook secret in one JSON Patch, applied to
 * an entity the caller has already loaded.
 */
using System;
using System.Threading.Tasks;
using Data.SQL.Service;
using Microsoft.AspNetCore.JsonPatch;
using ServiceUtility.Models;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.ViewModels;

namespace LANBERO.Payments.Service.Services;

public class StripeConfigurationService
{
    private readonly RepositoryBase<StripePaymentType> stripeSettingsRepo;

    public StripeConfigurationService(RepositoryBase<StripePaymentType> stripeSettingsRepo)
    {
        this.stripeSettingsRepo = stripeSettingsRepo ?? throw new ArgumentNullException("stripeSettingsRepo");
    }

    public async Task<ServiceResult<StripePaymentType>> GetConfigSettings(Guid gatewayId)
    {
        return await this.stripeSettingsRepo.GetAsync((x) => x.PaymentGatewayId == gatewayId);
    }

    public async Task<ServiceResult<bool>> PatchConfigSettings(StripePaymentType paymentType, StripeConfig config)
    {
        JsonPatchDocument<StripePaymentType> jsonPatch = new();

        jsonPatch.Replace(x => x.PublicKey, config.PublicKey);
        jsonPatch.Replace(x => x.SecretKey, config.SecretKey);
        jsonPatch.Replace(x => x.IsTest, config.IsTest);
        jsonPatch.Replace(x => x.WebHookSecret, config.WebHookSecret);
        // Under JSON Patch rules a failed test voids the whole document. The four replacements
        // therefore apply only while the entity's version still equals the version the caller sent
        // in config.
        jsonPatch.Test(x => x.Version, config.Version);


        return await this.stripeSettingsRepo.PatchAsync(paymentType, jsonPatch);
    }
}
