/*
 * Page model of a payer's payment page: on GET it loads the session named by SessionId and builds
 * the view model from it, so the session picks both the component and the layout shown.
 */
using Microsoft.AspNetCore.Mvc;
using LANBERO.Payments.UI.Providers.Services.Interface;
using LANBERO.Payments.ViewModels;
using LANBERO.UI.Templates.PageModels;

namespace LANBERO.Payments.UI.PageModels
{
    /// <summary>
    /// Model of a session's payment page: the component named by the session's PaymentViewId, in
    /// the session's layout.
    /// </summary>
    public class PaymentPageModel : BasicGetPageModel<PaymentViewModel>
    {
        private readonly IPaymentSession paymentSession;

        public PaymentPageModel(IPaymentSession paymentSession)
        {
            this.paymentSession = paymentSession ?? throw new ArgumentNullException(nameof(paymentSession));
        }

        /// <summary>
        /// SupportsGet lets SessionId bind on GET requests, not only on POST.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public string SessionId { get; set; }

        protected override async Task<IActionResult> HandlePageGet()
        {
            var session = await paymentSession.GetSession(SessionId);
            PageViewModel = new PaymentViewModel
            {
                SessionId = SessionId,
                SessionContext = session,
                ViewName = session.PaymentViewId,
                ViewLayout = session.ViewLayout
            };
            return Page();
        }
    }
}
