/*
 * Runs the Stripe payment flow against local records kept by four injected services.
 * InitializePayment creates a PaymentIntent with the active default settings and records a billing
 * session that holds the intent's client secret. For recurring use it also ties the intent to a
 * Stripe customer. ConfirmPayment later matches that session, re-reads the intent from Stripe,
 * records a transaction and closes the session. GetCustomerId finds or creates the Stripe customer
 * and its local mirror. The public methods set the process-wide StripeConfiguration.ApiKey before
 * their Stripe calls, and GetCustomerId relies on the key its caller set.
 */
using ServiceUtility.Models;
using Stripe;
using System;
using System.Linq;
using System.Threading.Tasks;
using LANBERO.Payments.Contexts;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.Services;
using LANBERO.Payments.ViewModels;
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using System.Collections.Generic;
using Microsoft.AspNetCore.JsonPatch;

namespace LANBERO.Payments.Service.Services;

public class StripePaymentGatewayService : PaymentGatewayServiceBase<StripePaymentGateway>
{
    private readonly StripeBillingService stripeBillingService;
    private readonly StripeTransactionService stripeTransactionService;
    private readonly StripePaymentTypeService stripePaymentTypeService;
    private readonly StripeCustomerService stripeCustomerService;

    public StripePaymentGatewayService(
        IUnitOfWork<EntityDatabaseContext> unitOfWork,
        StripeBillingService stripeBillingService,
        StripeTransactionService stripeTransactionService,
        StripePaymentTypeService stripePaymentTypeService,
        StripeCustomerService stripeCustomerService) : base(unitOfWork)
    {
        this.stripeBillingService = stripeBillingService ?? throw new ArgumentNullException("stripeBillingService");
        this.stripeTransactionService = stripeTransactionService ?? throw new ArgumentNullException("stripeTransactionService");
        this.stripePaymentTypeService = stripePaymentTypeService ?? throw new ArgumentNullException("stripePaymentTypeService");
        this.stripeCustomerService = stripeCustomerService ?? throw new ArgumentNullException("stripeCustomerService");
    }

    /// <summary>
    /// Returns true only when an open session matches, Stripe reports the intent as succeeded with
    /// the session's client secret, and the transaction row is created.
    /// </summary>
    public async Task<bool> ConfirmPayment(StripePaymentConfirmationViewModel confirmationViewModel)
    {
        // The session must match both the session id and the intent client secret, so a caller
        // cannot close a session knowing only one of them, and must still be open, so a payment is
        // recorded once.
        ServiceResult<StripeBilling> billingSession = await this.stripeBillingService.GetAsync(
            x => x.SessionId == confirmationViewModel.SessionId &&
            x.ClientSecret == confirmationViewModel.IntentClientSecret && !x.SessionClossed);

        // No open session matches, so Stripe is not contacted and nothing is written.
        if (billingSession.Data == null)
        {
            return false;
        }

        // Uses the payment type saved on the session rather than the current default, so the
        // intent is read with the same secret key InitializePayment created it with.
        var config = await this.stripePaymentTypeService.GetAsync(
            x => x.Id == billingSession.Data.PaymentTypeId);

        StripeConfiguration.ApiKey = config.Data.SecretKey ;

        var service = new PaymentIntentService();
        // The intent is fetched from Stripe instead of taken from the caller, so the amount,
        // currency and status used below come from Stripe.
        PaymentIntent fetchPaymentIntent = await service.GetAsync(confirmationViewModel.PaymentIntent);

        // Comparing the intent's own client secret with the session's, ordinally, ties the intent
        // id the caller sent to the session it claims. A different intent fails here even if it
        // succeeded.
        if (fetchPaymentIntent.Status.Equals("succeeded") &&
            !string.IsNullOrEmpty(fetchPaymentIntent.ClientSecret) &&
            string.Equals(fetchPaymentIntent.ClientSecret, billingSession.Data.ClientSecret, StringComparison.Ordinal))
        {
            var customer = await this.stripeCustomerService.GetAsync(
                x => x.StripeCustormerId == fetchPaymentIntent.CustomerId);
            
            // InitializePayment sets setup_future_usage to off_session only for recurring
            // customers without a usable saved method. This branch stores that method, which
            // enables the off-session branch there next time.
            if (customer.Data != null && fetchPaymentIntent.SetupFutureUsage == "off_session") 
            {
                JsonPatchDocument<StripeCustomer> customerPatch = new();

                customerPatch.Replace(x => x.AllowsOffSession, true);
                customerPatch.Replace(x => x.StripePaymentMethodId, fetchPaymentIntent.PaymentMethodId);
                // The version test makes this patch fail if the customer row changed since it was
                // read.
                customerPatch.Test(x => x.Version, customer.Data.Version);

                await stripeCustomerService.PatchAsync(customer.Data, customerPatch);
            }

            // Recorded before the session is closed. Its success alone decides the return value,
            // since the session patch result is not checked.
            ServiceResult<Guid> createTransaction =
                await stripeTransactionService.CreateAsync(new()
                {
                    Amount = fetchPaymentIntent.Amount,
                    Currency = fetchPaymentIntent.Currency,
                    Status = fetchPaymentIntent.Status,
                    PaymentIntentId = confirmationViewModel.PaymentIntent,
                    BillingSessionId = billingSession.Data.Id
                });

            JsonPatchDocument<StripeBilling> sessionPatch = new();

            // Closing the session makes the !SessionClossed filter above reject any repeat
            // confirmation of the same session.
            sessionPatch.Replace(x => x.SessionClossed, true);
            sessionPatch.Test(x => x.Version, billingSession.Data.Version);
            
            await stripeBillingService.PatchAsync(billingSession.Data, sessionPatch);

            return createTransaction.Succeeded;
        }

        return false;
    }

    /// <summary>
    /// Returns the publishable key plus the intent's id, status and client secret for the client.
    /// When the amount is below 1 it returns a succeeded status without creating an intent or a
    /// session.
    /// </summary>
    public async Task<StripeClientContext> InitializePayment(StripePaymentContext paymentContext, bool recurring = false)
    {
        ServiceResult<StripePaymentType> config = await this.stripePaymentTypeService.GetAsync(
            x => x.IsActive && x.IsDefault);

        StripeConfiguration.ApiKey = config.Data.SecretKey;
        StripeClientContext clientContext = new()
        {
            ClientKey = config.Data.PublicKey
        };

        // Stripe amounts are in the smallest currency unit, so an Amount of 0 means nothing to
        // charge. The context comes back with status "succeeded", no client secret and no billing
        // row.
        if (paymentContext.Amount < 1)
        {
            clientContext.PaymentIntentStatus = "succeeded";
            return clientContext;
        }

        PaymentIntentCreateOptions options = new()
        {
            Amount = paymentContext.Amount,
            Currency = paymentContext.Currency,
            AutomaticPaymentMethods = new()
            {
                Enabled = true,
            },
        };

        // Recurring payments attach a Stripe customer, found or created from the context's name,
        // email and id.
        if (recurring)
        {
            var customerId = await GetCustomerId(paymentContext.Name, paymentContext.Email, paymentContext.Id);
            if (string.IsNullOrEmpty(customerId)) throw new Exception("invalid customer");

            var customer = await stripeCustomerService.GetAsync(
                x => x.StripeCustormerId == customerId);

            // When a saved method allows off-session use, the intent is created and confirmed at
            // once, without the payer present.
            if (customer.Data != null && !string.IsNullOrWhiteSpace(customer.Data.StripePaymentMethodId) && customer.Data.AllowsOffSession)
            {
                options.PaymentMethod = customer.Data.StripePaymentMethodId;
                options.Confirm = true;
                options.OffSession = true;
                options.ReturnUrl = "https://localhost:7061";
            }
            else
            {
                // Otherwise Stripe is asked to keep the method for later. ConfirmPayment sees this
                // value and stores the method on the customer.
                options.SetupFutureUsage = "off_session";
            }

            options.Customer = customerId;
        }

        var service = new PaymentIntentService();

        try
        {
            PaymentIntent intent = await service.CreateAsync(options);

            clientContext.ClientSecret = intent.ClientSecret;
            clientContext.PaymentIntentId = intent.Id;
            clientContext.PaymentIntentStatus = intent.Status;
        }
        catch (StripeException s) when (s.StripeError?.PaymentIntent != null)
        {
            // A declined card leaves the intent for the payer to pay with another card; any other
            // refusal is passed on, so no session is recorded without a client secret.
            clientContext.ClientSecret = s.StripeError.PaymentIntent.ClientSecret;
            clientContext.PaymentIntentId = s.StripeError.PaymentIntent.Id;
            clientContext.PaymentIntentStatus = s.StripeError.PaymentIntent.Status;
        }

        // ConfirmPayment later matches on the stored client secret and session id and takes its
        // key from the payment type. StripeCustomerId stays null for one-off payments.
        await stripeBillingService.CreateAsync(new()
        {
            ClientSecret = clientContext.ClientSecret,
            SessionId = paymentContext.SessionId,
            StripeCustomerId = options.Customer,
            PaymentTypeId = config.Data.Id
        });

        return clientContext;
    }

    /// <summary>
    /// Creates a card-only SetupIntent for a fixed customer, found or created through
    /// GetCustomerId, and returns its client secret.
    /// </summary>
    public async Task<string> SetupCard() 
    {
        StripeConfiguration.ApiKey = "<stripe-secret-key>";

        var customerId = await GetCustomerId("Test User", "testuser@example.com","cust10001");
        if (string.IsNullOrEmpty(customerId)) throw new Exception("invalid customer");

        var options = new SetupIntentCreateOptions()
        {
            Customer = customerId,
            AllowedPaymentMethodTypes = new List<string>()
            {
                "card"
            }
        };
        var service = new SetupIntentService();

        SetupIntent intent = await service.CreateAsync(options);
        return intent.ClientSecret;
    }

    private async Task GetPaymentMethods(string customerId)
    {
        PaymentMethodListOptions listOptions = new() {Customer = customerId??"", Type = "card"};
        
        var service = new PaymentMethodService();
        var methods = await service.ListAsync(listOptions) ;
    }

    /// <summary>
    /// Looks up the Stripe customer whose cust-id metadata equals customerId and creates one if
    /// none is found. It then makes sure a local StripeCustomer row holds that Stripe id and
    /// returns the id. Any exception yields an empty string, which both callers turn into an
    /// "invalid customer" exception.
    /// </summary>
    private async Task<string> GetCustomerId(string name, string email, string customerId)
    {
        try
        {
            var customerDictionary = new Dictionary<string, string>(){
                { "cust-id", customerId ?? "" }
            };
            
            var service = new CustomerService();
            // Backslashes are doubled before quotes are escaped, so the backslashes added for
            // quotes are not doubled again. An id a'b becomes a\'b, and the query reads
            // metadata['cust-id']:'a\'b'. Escaping quotes first would give a\\'b, which ends the
            // string early.
            var escapedCustomerId = customerId?.Replace("\\", "\\\\").Replace("'", "\\'");
            var options = new CustomerSearchOptions()
            {
                Query = "metadata['cust-id']:'"+escapedCustomerId+"'", 
            };
        
            var customers = await service.SearchAsync(options);
            // If several customers share the cust-id, the first search hit is used.
            var stripeCustomer = customers.Data.FirstOrDefault();

            if (stripeCustomer == null)
            {
                var createRequest = new CustomerCreateOptions
                {
                    Email = email??"",
                    Name = name??"",
                    Metadata = customerDictionary
                };
                stripeCustomer = service.Create(createRequest);
            }

            // Checked apart from the Stripe search, so a customer found in Stripe but missing
            // locally still gets its row.
            var existingCustomer = await stripeCustomerService.GetAsync(x=> x.StripeCustormerId == stripeCustomer.Id);
            if(existingCustomer.Data == null)
            {
                await this.stripeCustomerService.CreateAsync(new ()
                {
                    StripeCustormerId = stripeCustomer.Id

                });
            }
            
            return stripeCustomer.Id;
        }
        catch (System.Exception ex)
        { }

        return string.Empty;
    }
}
