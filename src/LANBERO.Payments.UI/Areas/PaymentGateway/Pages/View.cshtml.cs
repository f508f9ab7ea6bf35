#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(LANBERO.Payments.UI.Areas.PaymentGateway.Pages.Areas_PaymentGateway_Pages_View), @"mvc.1.0.razor-page", @"/Areas/PaymentGateway/Pages/View.cshtml")]

namespace LANBERO.Payments.UI.Areas.PaymentGateway.Pages
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using LANBERO.Payments.ViewModels;
    using LANBERO.UI.Templates.PageModels;
    using LANBERO.Payments.UI.Areas.PaymentGateway.Pages;

    /// <summary>
    /// The route template has one required segment, id, so a URL without it does not reach this
    /// page. Nothing in this class reads id; the page only sees what the model exposes through
    /// ViewData. The template and the Identifier metadata both describe where the page file lives
    /// under Areas/PaymentGateway/Pages, so moving or renaming that file changes both values
    /// together.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("RouteTemplate", "/payment-gateway/view/{id}")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/PaymentGateway/Pages/View.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"7b37077f2ea06afbda57458850bfaed4a12331ea739e0e922d7e6ab23fd37ae6", @"/Areas/PaymentGateway/Pages/View.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"cde85e39954c7ef8d2c452b28a582bbba74a4d2682df8766f0efdf67548fbb7e", @"/Areas/_ViewImports.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_PaymentGateway_Pages_View : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole response body in one pass. Each Write and WriteLiteral appends to the
        /// page's current output in the order it is called, and no step checks model state first,
        /// so the only steps here that can fail are reading Model and invoking the component. The
        /// component call is awaited, so an exception from it surfaces in this method and none of
        /// the later markup is written.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Names the layout that wraps this output. The name is resolved through the normal
            // view lookup after the body below has run, and the body is then placed inside that
            // layout. Assigning it at the start or at the end of this method gives the same page.
            Layout = "_Layout";
            // Page header block. The literal stops partway through the class attribute of the menu
            // div and the next call finishes it, so the two calls must stay adjacent and in this
            // order; dropping or reordering either one leaves broken HTML. The toggle link's
            // data-target and the content div's data-content both carry pageMenu, and the two
            // values must match for the collapse toggle to find its content. The plus button uses
            // Bootstrap's data-bs-toggle="dropdown", which opens the dropdown-menu element that
            // follows it.
            WriteLiteral("\n<div class=\"nk-block-head nk-block-head-sm\">\n    <div class=\"nk-block-between g-3\">\n        <div class=\"nk-block-head-content\">\n            <h3 class=\"nk-block-title page-title\">Payment Config</h3>\n            <div class=\"nk-block-des text-soft\">\n                <p></p>\n            </div>\n        </div><!-- .nk-block-head-content -->\n        <div class=\"nk-block-head-content\">\n            <div class=\"toggle-wrap nk-block-tools-toggle\">\n                <a href=\"#\" class=\"btn btn-icon btn-trigger toggle-expand me-n1\" data-target=\"pageMenu\"><em class=\"icon ni ni-menu-alt-r\"></em></a>\n                <div class=\"toggle-expand-content\" data-content=\"pageMenu\">\n                    <ul class=\"nk-block-tools g-3\">\n                        <li class=\"nk-block-tools-opt\">\n                            <div class=\"drodown\">\n                                <a href=\"#\" class=\"dropdown-toggle btn btn-icon btn-primary\" data-bs-toggle=\"dropdown\"><em class=\"icon ni ni-plus\"></em></a>\n                                <div class=\"");
            // Finishes the header menu. Only the first entry has a real target, and that target is
            // an absolute path written as plain text rather than built through Url, so if the
            // route of that page changes, this string must be edited by hand. The other two
            // entries point at the current page's fragment.
            WriteLiteral("dropdown-menu dropdown-menu-end\">\n                                    <ul class=\"link-list-opt no-bdr\">\n                                        <li><a href=\"/payment-gateway/payment-type/new\"><span>Add Payment Config</span></a></li>\n                                        <li><a href=\"#\"><span>Add Deposit</span></a></li>\n                                        <li><a href=\"#\"><span>Add Withdraw</span></a></li>\n                                    </ul>\n                                </div>\n                            </div>\n                        </li>\n                    </ul>\n                </div>\n            </div>\n        </div><!-- .nk-block-head-content -->\n    </div><!-- .nk-block-between -->\n</div><!-- .nk-block-head -->\n\n\n");
            // Inserts the HTML of a view component chosen at run time. Model is cast to
            // BasicGetPageModel<PaymentGatewayConfigViewModel> so that its PageViewModel can be
            // read. If the model object is not of that type the cast throws InvalidCastException,
            // and if Model is null the cast yields null and reading PageViewModel throws
            // NullReferenceException. ViewName is passed as the component name, so a value that
            // matches no registered view component makes InvokeAsync fail. The awaited
            // IHtmlContent is written as HTML, not encoded as text.
            Write(await Component.InvokeAsync(((BasicGetPageModel<PaymentGatewayConfigViewModel>)Model).PageViewModel.ViewName));
            // Opens the transaction card and writes the table's header row. The header defines
            // seven columns: Details, Source, Order, Amount, Balance, Status and an unlabelled
            // tools column. Each data row repeats seven cells in the same order with the same
            // tb-col-* and text-end classes, so adding, removing or moving a column means editing
            // the header and all nine rows the same way. The literal stops inside a class
            // attribute and the next call completes it.
            WriteLiteral("\n\n<div class=\"nk-block\">\n    <div class=\"card card-bordered card-stretch\">\n        <div class=\"card-inner-group\">\n            <div class=\"card-inner\">\n                <div class=\"card-title-group\">\n                    <div class=\"card-title\">\n                        <h5 class=\"title\">All Orders</h5>\n                    </div>\n                </div><!-- .card-title-group -->\n            </div><!-- .card-inner -->\n            <div class=\"card-inner p-0\">\n                <div class=\"nk-tb-list nk-tb-tnx\">\n                    <div class=\"nk-tb-item nk-tb-head\">\n                        <div class=\"nk-tb-col\"><span>Details</span></div>\n                        <div class=\"nk-tb-col tb-col-xxl\"><span>Source</span></div>\n                        <div class=\"nk-tb-col tb-col-lg\"><span>Order</span></div>\n                        <div class=\"nk-tb-col text-end\"><span>Amount</span></div>\n                        <div class=\"nk-tb-col text-end tb-col-sm\"><span>Balance</span></div>\n                        <div class=\"nk-tb-col");
            // Closes the header row and starts the first of nine data rows. A row is one
            // nk-tb-item holding the seven cells, and its first cell pairs a coloured icon with a
            // type label and a time. None of the row text comes from Model, so every request gets
            // the same nine rows whatever id it carries. The first row uses the success colour set
            // and the label Deposited Funds.
            WriteLiteral(" nk-tb-col-status\"><span class=\"sub-text d-none d-md-block\">Status</span></div>\n                        <div class=\"nk-tb-col nk-tb-col-tools\"></div>\n                    </div><!-- .nk-tb-item -->\n                    <div class=\"nk-tb-item\">\n                        <div class=\"nk-tb-col\">\n                            <div class=\"nk-tnx-type\">\n                                <div class=\"nk-tnx-type-icon bg-success-dim text-success\">\n                                    <em class=\"icon ni ni-arrow-up-right\"></em>\n                                </div>\n                                <div class=\"nk-tnx-type-text\">\n                                    <span class=\"tb-lead\">Deposited Funds</span>\n                                    <span class=\"tb-date\">18/10/2019 12:04 PM</span>\n                                </div>\n                            </div>\n                        </div>\n                        <div class=\"nk-tb-col tb-col-xxl\">\n                            <span class=\"tb-lead-sub\">Using PayPal Account</s");
            // Source, Order and the two amount cells of the first row. Each amount cell holds a
            // main figure in tb-amount and a smaller second figure in tb-amount-sm. Both cells sit
            // in text-end columns, matching the text-end on the Amount and Balance headings, so
            // the figures line up on their right edges under those headings.
            WriteLiteral(@"pan>
                            <span class=""tb-sub"">mypay*****com</span>
                        </div>
                        <div class=""nk-tb-col tb-col-lg"">
                            <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=""badge badge-dot bg-success"">Deposit</span>
                        </div>
                        <div class=""nk-tb-col text-end"">
                            <span class=""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col text-end tb-col-sm"">
                            <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-success d-md-none""></div>
                        ");
            // Status cell and the start of the tools cell. Status is written twice. The dot
            // carries d-md-none, so Bootstrap shows it only below the md breakpoint. The badge
            // carries d-none d-md-inline-flex, so it is hidden below md and shown from md up. At
            // any width exactly one of the two is visible. This row's badge reads Completed.
            WriteLiteral(@"    <span class=""badge badge-sm badge-dim bg-outline-success d-none d-md-inline-flex"">Completed</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip"" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                                </li>
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" cla");
            // Rest of the first row's tools. The ellipsis button toggles the dropdown-menu that
            // follows it, and that menu lists Approve, Reject, Check and View Details, so Approve
            // and details are each reachable twice per row. The eye icon and View Details both
            // open the element with id tranxDetails through data-bs-toggle="modal". Bootstrap
            // looks that id up across the whole rendered document, layout included, so renaming it
            // there stops both links from opening anything.
            WriteLiteral(@"ss=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dropdown-menu dropdown-menu-end"">
                                            <ul class=""link-list-opt"">
                                                <li><a href=""#""><em class=""icon ni ni-done""></em><span>Approve</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-repeat""></em><span>Check</span></a></li>
                                                <li><a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>
   ");
            // Closes the first row and starts the second. Every row reuses this same structure.
            // Rows differ only in their colour classes (bg-*-dim and text-* on the icon, bg-* on
            // the order badge, dot-* and bg-outline-* on the status) and in the type, order badge
            // and status labels. The second row uses the warning colour set for a withdrawal.
            WriteLiteral(@"                         </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                    <div class=""nk-tb-item"">
                        <div class=""nk-tb-col"">
                            <div class=""nk-tnx-type"">
                                <div class=""nk-tnx-type-icon bg-warning-dim text-warning"">
                                    <em class=""icon ni ni-arrow-up-right""></em>
                                </div>
                                <div class=""nk-tnx-type-text"">
                                    <span class=""tb-lead"">Withdrawal Funds</span>
                                    <span class=""tb-date"">18/10/2019 12:04 PM</span>
                                </div>
                            </div>
                        </div>
                        <div class=""nk-tb-col tb-col-xxl"">
                            <span class=""tb-lead-sub"">Using PayPal Account</span>
                            <span class=""tb-sub"">mypay*****com</span>
            ");
            // Order and amount cells of the second row. The order badge takes bg-warning to match
            // the row's icon colour. The amount and balance figures are the same literal values
            // written in every other row.
            WriteLiteral(@"            </div>
                        <div class=""nk-tb-col tb-col-lg"">
                            <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=""badge badge-dot bg-warning"">Withdrawal</span>
                        </div>
                        <div class=""nk-tb-col text-end"">
                            <span class=""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col text-end tb-col-sm"">
                            <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-success d-md-none""></div>
                            <span class=""badge badge-sm badge-dim bg-outline-warning d-none d-md-inline-fle");
            // The second row's status badge reads Upcoming in the outline warning style. It is
            // followed by the tools cell with the same two quick-action icons as every row. The
            // Approve icon's title gives the text that data-bs-toggle="tooltip" shows, and
            // data-bs-placement puts that tooltip above the icon.
            WriteLiteral(@"x"">Upcoming</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip"" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                                </li>
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" class=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""");
            // The second row's dropdown. Each row has its own dropdown-menu placed directly after
            // its own toggle, so Bootstrap opens only the menu of the row that was clicked. The
            // dropdown-menu-end class aligns the menu to the toggle's end edge, which keeps it
            // toward the inside of the right-hand tools column.
            WriteLiteral(@"dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dropdown-menu dropdown-menu-end"">
                                            <ul class=""link-list-opt"">
                                                <li><a href=""#""><em class=""icon ni ni-done""></em><span>Approve</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-repeat""></em><span>Check</span></a></li>
                                                <li><a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>");
            // Ends the second row and begins the third, which uses the info colour set and the
            // label Credited Profits. The next call carries on inside this row's Order cell, where
            // the badge reads Profit.
            WriteLiteral(@"
                            </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                    <div class=""nk-tb-item"">
                        <div class=""nk-tb-col"">
                            <div class=""nk-tnx-type"">
                                <div class=""nk-tnx-type-icon bg-info-dim text-info"">
                                    <em class=""icon ni ni-arrow-up-right""></em>
                                </div>
                                <div class=""nk-tnx-type-text"">
                                    <span class=""tb-lead"">Credited Profits</span>
                                    <span class=""tb-date"">18/10/2019 12:04 PM</span>
                                </div>
                            </div>
                        </div>
                        <div class=""nk-tb-col tb-col-xxl"">
                            <span class=""tb-lead-sub"">Using PayPal Account</span>
                            <span class=""tb-sub"">mypay*****com</span>
                        </div>
                        <div class=""nk-tb-col tb-col-lg"">
     ");
            // The third row's status is Pending. Here the small-screen dot uses dot-info, the same
            // colour family as the outline badge, so the row shows the same state colour below and
            // above the md breakpoint.
            WriteLiteral(@"                       <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=""badge badge-dot bg-info"">Profit</span>
                        </div>
                        <div class=""nk-tb-col text-end"">
                            <span class=""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col text-end tb-col-sm"">
                            <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-info d-md-none""></div>
                            <span class=""badge badge-sm badge-dim bg-outline-info d-none d-md-inline-flex"">Pending</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-co");
            // The third row's tools cell, the same as in every row. The two quick-action li items
            // carry nk-tb-action-hidden and the dropdown li does not, so any styling tied to that
            // class reaches only the two icons and never the ellipsis menu.
            WriteLiteral(@"l-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip"" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                                </li>
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" class=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dr");
            // The third row's dropdown entries close the row. The fourth row's outer nk-tb-item
            // opens at the end of this literal, and the following call begins partway through the
            // class attribute of that row's first cell.
            WriteLiteral(@"opdown-menu dropdown-menu-end"">
                                            <ul class=""link-list-opt"">
                                                <li><a href=""#""><em class=""icon ni ni-done""></em><span>Approve</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-repeat""></em><span>Check</span></a></li>
                                                <li><a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>
                            </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                    <div class=""nk-tb-item"">
                        <div clas");
            // The fourth row uses the danger colour set for the icon and the label Withdrawal
            // Funds. Its Source cell repeats the same fixed text as the earlier rows.
            WriteLiteral(@"s=""nk-tb-col"">
                            <div class=""nk-tnx-type"">
                                <div class=""nk-tnx-type-icon bg-danger-dim text-danger"">
                                    <em class=""icon ni ni-arrow-up-right""></em>
                                </div>
                                <div class=""nk-tnx-type-text"">
                                    <span class=""tb-lead"">Withdrawal Funds</span>
                                    <span class=""tb-date"">18/10/2019 12:04 PM</span>
                                </div>
                            </div>
                        </div>
                        <div class=""nk-tb-col tb-col-xxl"">
                            <span class=""tb-lead-sub"">Using PayPal Account</span>
                            <span class=""tb-sub"">mypay*****com</span>
                        </div>
                        <div class=""nk-tb-col tb-col-lg"">
                            <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=");
            // The fourth row's order badge is bg-danger and its status badge reads Rejected in
            // outline danger. The dot and the badge colours are set separately in each row, here
            // dot-success beside a danger badge, so changing a row's state means updating both the
            // dot class and the badge class, or the two breakpoints will show different colours.
            WriteLiteral(@"""badge badge-dot bg-danger"">Withdrawal</span>
                        </div>
                        <div class=""nk-tb-col text-end"">
                            <span class=""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col text-end tb-col-sm"">
                            <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-success d-md-none""></div>
                            <span class=""badge badge-sm badge-dim bg-outline-danger d-none d-md-inline-flex"">Rejected</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                  ");
            // The fourth row's quick actions. These are the same Approve tooltip icon and Details
            // modal icon as in the rows above, with the same classes.
            WriteLiteral(@"              <li class=""nk-tb-action-hidden"">
                                    <a href=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip"" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                                </li>
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" class=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dropdown-menu dropdown-menu-end"">
                                            <ul class=""l");
            // Finishes the fourth row's dropdown and closes the row. The fifth row opens at the
            // end of this literal and runs across the next three calls.
            WriteLiteral(@"ink-list-opt"">
                                                <li><a href=""#""><em class=""icon ni ni-done""></em><span>Approve</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-repeat""></em><span>Check</span></a></li>
                                                <li><a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>
                            </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                    <div class=""nk-tb-item"">
                        <div class=""nk-tb-col"">
                            <div class=""nk-tnx-type"">
                   ");
            // The fifth row starts the repeat. Rows five to nine run deposit, withdrawal, profit,
            // withdrawal, deposit, which matches the first five rows in type. Rows six to nine
            // copy rows two to five exactly, so row six matches row two, and row nine matches row
            // five. The fifth row itself uses the warning colours with Deposited Funds, where row
            // one used success.
            WriteLiteral(@"             <div class=""nk-tnx-type-icon bg-warning-dim text-warning"">
                                    <em class=""icon ni ni-arrow-up-right""></em>
                                </div>
                                <div class=""nk-tnx-type-text"">
                                    <span class=""tb-lead"">Deposited Funds</span>
                                    <span class=""tb-date"">18/10/2019 12:04 PM</span>
                                </div>
                            </div>
                        </div>
                        <div class=""nk-tb-col tb-col-xxl"">
                            <span class=""tb-lead-sub"">Using PayPal Account</span>
                            <span class=""tb-sub"">mypay*****com</span>
                        </div>
                        <div class=""nk-tb-col tb-col-lg"">
                            <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=""badge badge-dot bg-warning"">Deposit</span>
                        </div>
            ");
            // The fifth row's amounts, then its status: Pending, with a dot-warning dot that
            // matches the outline warning badge.
            WriteLiteral(@"            <div class=""nk-tb-col text-end"">
                            <span class=""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col text-end tb-col-sm"">
                            <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-warning d-md-none""></div>
                            <span class=""badge badge-sm badge-dim bg-outline-warning d-none d-md-inline-flex"">Pending</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                                <li class=""nk-tb-action-hidden"">
                                    <a hre");
            // Tools cell of the fifth row. The Details icon also carries btn-tooltip while the
            // Approve icon uses data-bs-toggle="tooltip", because that attribute is already taken
            // by the modal toggle on the Details link.
            WriteLiteral(@"f=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip"" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                                </li>
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" class=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dropdown-menu dropdown-menu-end"">
                                            <ul class=""link-list-opt"">
                                                <li><a href=""#""><em class=");
            // Ends the fifth row and opens the sixth, which repeats the second row exactly: the
            // warning colour set and the label Withdrawal Funds.
            WriteLiteral(@"""icon ni ni-done""></em><span>Approve</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-repeat""></em><span>Check</span></a></li>
                                                <li><a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>
                            </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                    <div class=""nk-tb-item"">
                        <div class=""nk-tb-col"">
                            <div class=""nk-tnx-type"">
                                <div class=""nk-tnx-type-icon bg-warning-dim text-warning"">
                 ");
            // Source and Order cells of the sixth row. The order badge reads Withdrawal in
            // bg-warning, the same as in the second row.
            WriteLiteral(@"                   <em class=""icon ni ni-arrow-up-right""></em>
                                </div>
                                <div class=""nk-tnx-type-text"">
                                    <span class=""tb-lead"">Withdrawal Funds</span>
                                    <span class=""tb-date"">18/10/2019 12:04 PM</span>
                                </div>
                            </div>
                        </div>
                        <div class=""nk-tb-col tb-col-xxl"">
                            <span class=""tb-lead-sub"">Using PayPal Account</span>
                            <span class=""tb-sub"">mypay*****com</span>
                        </div>
                        <div class=""nk-tb-col tb-col-lg"">
                            <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=""badge badge-dot bg-warning"">Withdrawal</span>
                        </div>
                        <div class=""nk-tb-col text-end"">
                            <span class=");
            // The sixth row's status is Upcoming, with a dot-success dot beside an outline warning
            // badge, copying the colour pair used in the second row.
            WriteLiteral(@"""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col text-end tb-col-sm"">
                            <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-success d-md-none""></div>
                            <span class=""badge badge-sm badge-dim bg-outline-warning d-none d-md-inline-flex"">Upcoming</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip");
            // The sixth row's tools. As in the other rows, the ellipsis toggle and its menu sit
            // together inside one dropdown div, which is how Bootstrap pairs a toggle with its
            // menu.
            WriteLiteral(@""" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                                </li>
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" class=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dropdown-menu dropdown-menu-end"">
                                            <ul class=""link-list-opt"">
                                                <li><a href=""#""><em class=""icon ni ni-done""></em><span>Approve</span></a></li>
                       ");
            // Closes the sixth row and starts the seventh, a copy of the third row in the info
            // colour set.
            WriteLiteral(@"         <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-repeat""></em><span>Check</span></a></li>
                                                <li><a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>
                            </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                    <div class=""nk-tb-item"">
                        <div class=""nk-tb-col"">
                            <div class=""nk-tnx-type"">
                                <div class=""nk-tnx-type-icon bg-info-dim text-info"">
                                    <em class=""icon ni ni-arrow-up-right""></em>
               ");
            // The seventh row is labelled Credited Profits and its Order cell holds the Profit
            // badge in bg-info.
            WriteLiteral(@"                 </div>
                                <div class=""nk-tnx-type-text"">
                                    <span class=""tb-lead"">Credited Profits</span>
                                    <span class=""tb-date"">18/10/2019 12:04 PM</span>
                                </div>
                            </div>
                        </div>
                        <div class=""nk-tb-col tb-col-xxl"">
                            <span class=""tb-lead-sub"">Using PayPal Account</span>
                            <span class=""tb-sub"">mypay*****com</span>
                        </div>
                        <div class=""nk-tb-col tb-col-lg"">
                            <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=""badge badge-dot bg-info"">Profit</span>
                        </div>
                        <div class=""nk-tb-col text-end"">
                            <span class=""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount");
            // The seventh row's status is Pending, using the dot-info and outline info pair from
            // the third row. The tools cell begins here.
            WriteLiteral(@"-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col text-end tb-col-sm"">
                            <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-info d-md-none""></div>
                            <span class=""badge badge-sm badge-dim bg-outline-info d-none d-md-inline-flex"">Pending</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip"" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                        ");
            // Quick actions and dropdown of the seventh row. The menu's entries appear in the same
            // order in every row: Approve, Reject, Check, View Details.
            WriteLiteral(@"        </li>
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" class=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dropdown-menu dropdown-menu-end"">
                                            <ul class=""link-list-opt"">
                                                <li><a href=""#""><em class=""icon ni ni-done""></em><span>Approve</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
  ");
            // Closes the seventh row and starts the eighth, which repeats the fourth row in the
            // danger colour set.
            WriteLiteral(@"                                              <li><a href=""#""><em class=""icon ni ni-repeat""></em><span>Check</span></a></li>
                                                <li><a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>
                            </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                    <div class=""nk-tb-item"">
                        <div class=""nk-tb-col"">
                            <div class=""nk-tnx-type"">
                                <div class=""nk-tnx-type-icon bg-danger-dim text-danger"">
                                    <em class=""icon ni ni-arrow-up-right""></em>
                                </div>
                                <div class=""nk-tnx-type-text"">
                         ");
            // The eighth row is labelled Withdrawal Funds, with a bg-danger Withdrawal badge in
            // its Order cell.
            WriteLiteral(@"           <span class=""tb-lead"">Withdrawal Funds</span>
                                    <span class=""tb-date"">18/10/2019 12:04 PM</span>
                                </div>
                            </div>
                        </div>
                        <div class=""nk-tb-col tb-col-xxl"">
                            <span class=""tb-lead-sub"">Using PayPal Account</span>
                            <span class=""tb-sub"">mypay*****com</span>
                        </div>
                        <div class=""nk-tb-col tb-col-lg"">
                            <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=""badge badge-dot bg-danger"">Withdrawal</span>
                        </div>
                        <div class=""nk-tb-col text-end"">
                            <span class=""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-");
            // The eighth row's status is Rejected. Like the fourth row, it pairs a dot-success dot
            // with an outline danger badge.
            WriteLiteral(@"tb-col text-end tb-col-sm"">
                            <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-success d-md-none""></div>
                            <span class=""badge badge-sm badge-dim bg-outline-danger d-none d-md-inline-flex"">Rejected</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip"" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                                </li>
                                <li class=""nk-tb-action-hidden"">
         ");
            // The eighth row's tools. Its Details entries open the same tranxDetails element as
            // every other row, so whatever that element shows is the same whichever row's link is
            // clicked.
            WriteLiteral(@"                           <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" class=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dropdown-menu dropdown-menu-end"">
                                            <ul class=""link-list-opt"">
                                                <li><a href=""#""><em class=""icon ni ni-done""></em><span>Approve</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-repe");
            // Closes the eighth row and starts the ninth and last row, a copy of the fifth row in
            // the warning colour set.
            WriteLiteral(@"at""></em><span>Check</span></a></li>
                                                <li><a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>
                            </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                    <div class=""nk-tb-item"">
                        <div class=""nk-tb-col"">
                            <div class=""nk-tnx-type"">
                                <div class=""nk-tnx-type-icon bg-warning-dim text-warning"">
                                    <em class=""icon ni ni-arrow-up-right""></em>
                                </div>
                                <div class=""nk-tnx-type-text"">
                           ");
            // The ninth row is labelled Deposited Funds, with a bg-warning Deposit badge in its
            // Order cell.
            WriteLiteral(@"         <span class=""tb-lead"">Deposited Funds</span>
                                    <span class=""tb-date"">18/10/2019 12:04 PM</span>
                                </div>
                            </div>
                        </div>
                        <div class=""nk-tb-col tb-col-xxl"">
                            <span class=""tb-lead-sub"">Using PayPal Account</span>
                            <span class=""tb-sub"">mypay*****com</span>
                        </div>
                        <div class=""nk-tb-col tb-col-lg"">
                            <span class=""tb-lead-sub"">YWLX52JG73</span>
                            <span class=""badge badge-dot bg-warning"">Deposit</span>
                        </div>
                        <div class=""nk-tb-col text-end"">
                            <span class=""tb-amount"">+ 0.010201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">1290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col text-end tb-col-sm"">
                 ");
            // The ninth row's status is Pending, with a dot-warning dot and an outline warning
            // badge. Its tools cell begins here.
            WriteLiteral(@"           <span class=""tb-amount"">1.30910201 <span>BTC</span></span>
                            <span class=""tb-amount-sm"">101290.49 USD</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-status"">
                            <div class=""dot dot-warning d-md-none""></div>
                            <span class=""badge badge-sm badge-dim bg-outline-warning d-none d-md-inline-flex"">Pending</span>
                        </div>
                        <div class=""nk-tb-col nk-tb-col-tools"">
                            <ul class=""nk-tb-actions gx-2"">
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#"" class=""bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""tooltip"" data-bs-placement=""top"" title=""Approve""><em class=""icon ni ni-done""></em></a>
                                </li>
                                <li class=""nk-tb-action-hidden"">
                                    <a href=""#tranxDetails"" data-bs-toggle=""modal"" class=""bg-white");
            // The ninth row's quick actions and the opening of its dropdown menu.
            WriteLiteral(@" btn btn-sm btn-outline-light btn-icon btn-tooltip"" title=""Details""><em class=""icon ni ni-eye""></em></a>
                                </li>
                                <li>
                                    <div class=""dropdown"">
                                        <a href=""#"" class=""dropdown-toggle bg-white btn btn-sm btn-outline-light btn-icon"" data-bs-toggle=""dropdown""><em class=""icon ni ni-more-h""></em></a>
                                        <div class=""dropdown-menu dropdown-menu-end"">
                                            <ul class=""link-list-opt"">
                                                <li><a href=""#""><em class=""icon ni ni-done""></em><span>Approve</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-cross-round""></em><span>Reject</span></a></li>
                                                <li><a href=""#""><em class=""icon ni ni-repeat""></em><span>Check</span></a></li>
                                                <li>");
            // Finishes the ninth row and closes the list and its card-inner. The pager that
            // follows is fixed markup: it shows Prev, page links 1 and 2, an ellipsis, page links
            // 6 and 7, and Next, all pointing at the page fragment. It is not tied to the nine
            // rows above or to anything in Model.
            WriteLiteral(@"<a href=""#tranxDetails"" data-bs-toggle=""modal""><em class=""icon ni ni-eye""></em><span>View Details</span></a></li>
                                            </ul>
                                        </div>
                                    </div>
                                </li>
                            </ul>
                        </div>
                    </div><!-- .nk-tb-item -->
                </div><!-- .nk-tb-list -->
            </div><!-- .card-inner -->
            <div class=""card-inner"">
                <ul class=""pagination justify-content-center justify-content-md-start"">
                    <li class=""page-item""><a class=""page-link"" href=""#"">Prev</a></li>
                    <li class=""page-item""><a class=""page-link"" href=""#"">1</a></li>
                    <li class=""page-item""><a class=""page-link"" href=""#"">2</a></li>
                    <li class=""page-item""><span class=""page-link""><em class=""icon ni ni-more-h""></em></span></li>
                    <li class=""page-item""><a cl");
            // Ends the pager and closes the card-inner-group, the card and the outer nk-block.
            // Each closing tag matches an opening tag written by the table block's first call, so
            // the markup balances only when every literal call in the table block stays in place.
            WriteLiteral(@"ass=""page-link"" href=""#"">6</a></li>
                    <li class=""page-item""><a class=""page-link"" href=""#"">7</a></li>
                    <li class=""page-item""><a class=""page-link"" href=""#"">Next</a></li>
                </ul>
            </div><!-- .card-inner -->
        </div><!-- .card-inner-group -->
    </div><!-- .card -->
</div><!-- .nk-block -->");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The injected properties are assigned when the page is activated, before ExecuteAsync
        /// runs, and their private setters leave activation as the only path that sets them.
        /// ModelExpressionProvider builds model expressions from lambda expressions over the page
        /// model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url builds route-aware links for the current request.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component is the helper that ExecuteAsync awaits to render the view component named by
        /// the model. It is bound to this page's ViewContext before rendering, so the component
        /// sees the same request and view data.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Json serialises values to JSON for embedding in the page's output.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed on PaymentGatewayConfigPageModel, so expression-based helpers resolve
        /// members of that model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<LANBERO.Payments.UI.PageModels.PaymentGatewayConfigPageModel> Html { get; private set; }
        /// <summary>
        /// Typed view data for this page. The null-conditional yields null when PageContext is
        /// unset, and casting null gives null, so ViewData is then null rather than throwing. If
        /// the dictionary exists but is not typed for PaymentGatewayConfigPageModel, the cast
        /// throws InvalidCastException.
        /// </summary>
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<LANBERO.Payments.UI.PageModels.PaymentGatewayConfigPageModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<LANBERO.Payments.UI.PageModels.PaymentGatewayConfigPageModel>)PageContext?.ViewData;
        /// <summary>
        /// Reads the model from ViewData on every access, with no caching. When ViewData is null
        /// this throws NullReferenceException. ExecuteAsync casts this value to the base page model
        /// type to read the view component name.
        /// </summary>
        public LANBERO.Payments.UI.PageModels.PaymentGatewayConfigPageModel Model => ViewData.Model;
    }
}
#pragma warning restore 1591
