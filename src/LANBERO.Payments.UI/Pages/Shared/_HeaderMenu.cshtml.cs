/*
 * Renders the site's header navigation menu as HTML: an outer header-menu container, a mobile
 * header that embeds the "_HeaderBrand" partial, and a fixed, deeply nested list of menu links.
 * ExecuteAsync writes everything in document order: literal markup first, then the partial through
 * a PartialTagHelper run inside a tag-helper execution context, then the rest of the menu as a run
 * of literal chunks. The tag-helper fields on the instance are shared state used by the Begin,
 * create, run, write and End steps for the partial, and those steps must run in that order.
 * Nothing from the model, ViewData or the request is read, so the menu markup is identical for
 * each request; only the partial's output can vary.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(LANBERO.Payments.UI.Pages.Shared.Pages_Shared__HeaderMenu), @"mvc.1.0.view", @"/Pages/Shared/_HeaderMenu.cshtml")]

namespace LANBERO.Payments.UI.Pages.Shared
{
    #line default
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using LANBERO.Payments.UI;
    using LANBERO.Payments.UI.Pages;
    using LANBERO.UI.Templates;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    #line hidden
    // The two SHA-256 checksums tie this class to the exact text of the header menu markup and of
    // the folder's imports file, so tooling that compares checksums can tell when the class no
    // longer matches those files; they play no part in rendering. The class derives from
    // RazorPage<dynamic>, so it has no typed model, and it is internal and sealed, which keeps it
    // reachable only through the view lookup that finds it by the Identifier path.
    // CreateNewOnMetadataUpdate asks hot reload to replace the type with a new one instead of
    // patching it in place.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"fccce6b95f283c5b77b443c4a35fc8d434fefea808de70f607dfe4afeaafc680", @"/Pages/Shared/_HeaderMenu.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"d59da4baf4a0a1510256caaaa913bbd12d1b1f06edf7b7f499e53c071097e71b", @"/Pages/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/Shared/_HeaderMenu.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Pages_Shared__HeaderMenu : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// One immutable attribute, static so every render shares it, carries name="_HeaderBrand".
        /// Each render uses it twice: its Value, cast to string, becomes PartialTagHelper.Name, and
        /// the same object is added to the execution context so the attribute list the helper sees
        /// matches the markup. DoubleQuotes only affects how the attribute would be written if it
        /// were output. Renaming the partial means changing this value, and the cast at the Name
        /// assignment requires it to stay a string.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", "_HeaderBrand", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0649
        /// <summary>
        /// Holds the execution context of the tag-helper element currently being processed. Begin
        /// on the scope manager assigns it and End reassigns it to the enclosing context; between
        /// those calls every helper, attribute and output operation goes through this field.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning restore 0649
        /// <summary>
        /// Created once per page instance; on RunAsync it initializes and then processes each tag
        /// helper registered in a context, in registration order. It keeps no per-element state, so
        /// one instance can serve every tag-helper element in the view.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the scope manager; it stays null until the property below is first
        /// read, so a render that never reaches a tag helper never allocates one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager keeps a stack of execution contexts so nested tag-helper elements each
        /// get their own. It is built with the page's StartTagHelperWritingScope and
        /// EndTagHelperWritingScope, which let it redirect writes into a buffer while a helper's
        /// child content renders and then restore the page's writer.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The first read creates the manager and later reads reuse it, so the context
                // stack persists from a Begin call to its matching End within the render.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                // Returning the stored instance rather than building a new one is what keeps Begin
                // and End on the same stack; a fresh manager per read would leave End with no
                // matching Begin to close.
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds the partial helper for the current render. ExecuteAsync replaces it with a fresh
        /// instance from CreateTagHelper each time, so no helper state carries over between
        /// renders.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper;
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Opens the outer header-menu container and its mobile header. The data-content value
            // headerNav pairs with data-target="headerNav" on the toggle link written right after
            // the partial, which is how that link names the container it controls; renaming one
            // side without the other loses that pairing.
            WriteLiteral("\n<div class=\"nk-header-menu ms-auto\" data-content=\"headerNav\">\n    <div class=\"nk-header-mobile\">\n        ");
            // Begin pushes a new execution context for a self-closing <partial> element and
            // returns it. The long string is this element's unique id within the view, and the
            // empty async lambda is its child-content callback: a self-closing element has no
            // body, so running it writes nothing.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "fccce6b95f283c5b77b443c4a35fc8d434fefea808de70f607dfe4afeaafc6803501", async() => {
            }
            );
            // CreateTagHelper builds the helper through the page's activation path rather than
            // with new, so the services it depends on and its ViewContext are filled in before it
            // runs.
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
            // Registering the helper with the context is what makes RunAsync process it; a helper
            // created but not added would never run.
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
            // The partial to render is chosen here, before RunAsync. With Optional left false and
            // no fallback name set, a name no view engine can locate makes the helper throw
            // instead of rendering nothing, so renaming the _HeaderBrand view requires changing
            // the attribute value to match.
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_0.Value;
            // Adds the name attribute to the context's attribute list, from which the helper's
            // context and output are built, so a helper that reads attributes sees name exactly as
            // the markup states it.
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // Runs the partial helper, which renders the named partial into the output's content
            // and drops the <partial> tag itself, so only the partial's own markup lands inside
            // the mobile header div.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When no helper has set the content, the element's own child content is used instead.
            // The partial helper normally sets content, so this branch usually does nothing; when
            // taken, it runs the empty callback and yields empty content.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // The output is HTML content, so writing it passes the partial's already encoded
            // markup through without encoding it a second time.
            Write(__tagHelperExecutionContext.Output);
            // End pops this element's context and returns the enclosing one, of which there is
            // none here. Begin and End must stay paired, and any tag helper added later in the
            // view needs its own Begin before and End after its run.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // From here to the end of the method the menu is fixed markup split across many
            // WriteLiteral calls. Split points fall mid-word and mid-attribute, as with the "cl"
            // ending this call and the "ass" starting the next, which join into "class"; the
            // browser only sees the joined text, so an edit must keep the concatenation valid
            // across a boundary, not each string on its own. The first two links are
            // root-relative, so /dashboard resolves to the same address from any page.
            WriteLiteral(@"
        <div class=""nk-menu-trigger me-n2"">
            <a href=""#"" class=""nk-nav-toggle nk-quick-nav-icon"" data-target=""headerNav""><em class=""icon ni ni-arrow-left""></em></a>
        </div>
    </div>
    <ul class=""nk-menu nk-menu-main ui-s2"">
        <li class=""nk-menu-item"">
            <a href=""/dashboard"" class=""nk-menu-link"">
                <span class=""nk-menu-text"">Dashboards</span>
            </a>
        </li><!-- .nk-menu-item -->
        <li class=""nk-menu-item has-sub"">
            <a href=""/payment-gateway"" class=""nk-menu-link"">
                <span class=""nk-menu-text"">Payment Gateways</span>
            </a>
        </li><!-- .nk-menu-item -->
        <li class=""nk-menu-item has-sub"">
            <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                <span class=""nk-menu-text"">Pages</span>
            </a>
            <ul class=""nk-menu-sub"">
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" cl");
            // Most links from here on use relative paths such as html/project-card.html, which
            // resolve against the current page's address: from /dashboard this becomes
            // /html/project-card.html, while from a page at /payment-gateway/new it becomes
            // /payment-gateway/html/project-card.html.
            WriteLiteral(@"ass=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Projects</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/project-card.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Project Cards</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/project-list.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Project List</span></a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">User Manage</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item""");
            // Parent entries link to "#" with the nk-menu-toggle class; following "#" only changes
            // the URL fragment and loads no page, so such an entry acts solely as the opener for
            // the nk-menu-sub list nested beneath it.
            WriteLiteral(@">
                            <a href=""html/user-list-regular.html"" class=""nk-menu-link""><span class=""nk-menu-text"">User List - Regular</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/user-list-compact.html"" class=""nk-menu-link""><span class=""nk-menu-text"">User List - Compact</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/user-details-regular.html"" class=""nk-menu-link""><span class=""nk-menu-text"">User Details - Regular</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/user-profile-regular.html"" class=""nk-menu-link""><span class=""nk-menu-text"">User Profile - Regular</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/user-card.html"" class=""nk-menu-link""><span class=""nk-menu-text"">User Contact - Card</span> </a>
                        </li");
            // Each submenu is an nk-menu-sub list inside an nk-menu-item marked has-sub. The HTML
            // comments after closing tags, such as the .nk-menu-sub marker, are sent to the
            // browser as well, because WriteLiteral passes them through as written.
            WriteLiteral(@">
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">AML / KYCs</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/kyc-list-regular.html"" class=""nk-menu-link""><span class=""nk-menu-text"">KYC List - Regular</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/kyc-details-regular.html"" class=""nk-menu-link""><span class=""nk-menu-text"">KYC Details - Regular</span></a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggl");
            // The leading "e" completes the nk-menu-toggle class begun at the end of the previous
            // call; trimming either side of the boundary would leave a class name that no longer
            // matches the toggle styling.
            WriteLiteral(@"e"">
                        <span class=""nk-menu-text"">Transactions</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/transaction-basic.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Tranx List - Basic</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/transaction-crypto.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Tranx List - Crypto</span></a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Invoice</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item");
            // The leading quote closes the class attribute left open by the previous chunk, which
            // ends with nk-menu-item and no closing quote.
            WriteLiteral(@""">
                            <a href=""html/invoice-list.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Invoice List</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/invoice-details.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Invoice Details</span></a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Products</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/product-list.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Product List</span></a>
                        </li>
                        <li class=""nk-menu-item"">
 ");
            // The leading spaces continue the indentation of the previous chunk; whitespace
            // between list items does not change the menu's layout, so a boundary can fall there
            // without altering the rendered result.
            WriteLiteral(@"                           <a href=""html/product-card.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Product Card</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/product-details.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Product Details</span></a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item"">
                    <a href=""html/pricing-table.html"" class=""nk-menu-link"">
                        <span class=""nk-menu-text"">Pricing Table</span>
                    </a>
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item"">
                    <a href=""html/gallery.html"" class=""nk-menu-link"">
                        <span class=""nk-menu-text"">Image Gallery</span>
                    </a>
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item""");
            // Finishes the Pages group with three plain links, then opens the Misc group, whose
            // first entry, Auth Pages, is itself a submenu; the Classic and No Slider groups
            // inside it show that submenus nest more than one level deep.
            WriteLiteral(@">
                    <a href=""html/pages/regular-v1.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Regular Page - v1</span></a>
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item"">
                    <a href=""html/pages/regular-v2.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Regular Page - v2</span></a>
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item"">
                    <a href=""html/pages/faqs.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Faqs / Help</span></a>
                </li><!-- .nk-menu-item -->
            </ul><!-- .nk-menu-sub -->
        </li><!-- .nk-menu-item -->
        <li class=""nk-menu-item has-sub"">
            <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                <span class=""nk-menu-text"">Misc</span>
            </a>
            <ul class=""nk-menu-sub"">
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span cla");
            // Auth page links carry target="_blank", so each opens in a new browsing context and
            // the page showing the menu stays open behind it.
            WriteLiteral(@"ss=""nk-menu-text"">Auth Pages</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/pages/auths/auth-login.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Login / Signin</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/pages/auths/auth-register.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Register / Signup</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/pages/auths/auth-reset.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Forgot Password</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/pages/auths/auth-success.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-");
            // The split inside the span's class attribute joins at this boundary: "nk-" from the
            // previous call and "menu-text" here form nk-menu-text.
            WriteLiteral(@"menu-text"">Success / Confirm</span></a>
                        </li>
                        <li class=""nk-menu-item has-sub"">
                            <a href=""#"" class=""nk-menu-link nk-menu-toggle""><span class=""nk-menu-text"">Classic Version - v2</span></a>
                            <ul class=""nk-menu-sub"">
                                <li class=""nk-menu-item"">
                                    <a href=""html/pages/auths/auth-login-v2.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Login / Signin</span></a>
                                </li>
                                <li class=""nk-menu-item"">
                                    <a href=""html/pages/auths/auth-register-v2.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Register / Signup</span></a>
                                </li>
                                <li class=""nk-menu-item"">
                                    <a href=""html/pages/auths/auth-reset-v2.html"" class=""nk-menu-l");
            // The v2 links mirror the first set of auth links and differ only by the -v2 suffix in
            // each file name; the visible labels are identical, so only the enclosing Classic
            // Version - v2 entry tells the two sets apart.
            WriteLiteral(@"ink"" target=""_blank""><span class=""nk-menu-text"">Forgot Password</span></a>
                                </li>
                                <li class=""nk-menu-item"">
                                    <a href=""html/pages/auths/auth-success-v2.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Success / Confirm</span></a>
                                </li>
                            </ul>
                        </li>
                        <li class=""nk-menu-item has-sub"">
                            <a href=""#"" class=""nk-menu-link nk-menu-toggle""><span class=""nk-menu-text"">No Slider Version - v3</span></a>
                            <ul class=""nk-menu-sub"">
                                <li class=""nk-menu-item"">
                                    <a href=""html/pages/auths/auth-login-v3.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Login / Signin</span></a>
                               ");
            // Closes the v3 group, the Auth Pages list and, across the boundary with the next
            // call, the Auth Pages item itself, whose closing comment marker is split between "nk"
            // here and "-menu-item -->" there.
            WriteLiteral(@" </li>
                                <li class=""nk-menu-item"">
                                    <a href=""html/pages/auths/auth-register-v3.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Register / Signup</span></a>
                                </li>
                                <li class=""nk-menu-item"">
                                    <a href=""html/pages/auths/auth-reset-v3.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Forgot Password</span></a>
                                </li>
                                <li class=""nk-menu-item"">
                                    <a href=""html/pages/auths/auth-success-v3.html"" class=""nk-menu-link"" target=""_blank""><span class=""nk-menu-text"">Success / Confirm</span></a>
                                </li>
                            </ul>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk");
            // Error page links also open in a new browsing context through target="_blank", and
            // their paths sit under html/pages/errors, so the relative resolution described
            // earlier applies to them as well.
            WriteLiteral(@"-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Error Pages</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/pages/errors/404-classic.html"" target=""_blank"" class=""nk-menu-link""><span class=""nk-menu-text"">404 Classic</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/pages/errors/504-classic.html"" target=""_blank"" class=""nk-menu-link""><span class=""nk-menu-text"">504 Classic</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/pages/errors/404-s1.html"" target=""_blank"" class=""nk-menu-link""><span class=""nk-menu-text"">404 Modern</span></a>
                        </li>
                        <li class=""");
            // Closes the Misc group with two single links, then opens Components, the largest
            // group, whose Ui Elements submenu lists one link per component page.
            WriteLiteral(@"nk-menu-item"">
                            <a href=""html/pages/errors/504-s1.html"" target=""_blank"" class=""nk-menu-link""><span class=""nk-menu-text"">504 Modern</span></a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item"">
                    <a href=""html/_blank.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Blank / Startup</span></a>
                </li>
                <li class=""nk-menu-item"">
                    <a href=""html/pages/terms-policy.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Terms / Policy</span></a>
                </li>
            </ul><!-- .nk-menu-sub -->
        </li><!-- .nk-menu-item -->
        <li class=""nk-menu-item has-sub"">
            <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                <span class=""nk-menu-text"">Components</span>
            </a>
            <ul class=""nk-menu-sub"">
                <li class=""nk-menu-item has-sub"">
               ");
            WriteLiteral(@"     <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Ui Elements</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/alerts.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Alerts</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/accordions.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Accordions</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/avatar.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Avatar</span> </a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/badges.html"" class=""nk-menu-link""><");
            // Every item in these lists has the same shape, an li.nk-menu-item wrapping an
            // a.nk-menu-link with an nk-menu-text span inside; a new entry needs that same shape
            // to pick up the same styling.
            WriteLiteral(@"span class=""nk-menu-text"">Badges</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/buttons.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Buttons</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/buttons-group.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Button Group</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/breadcrumb.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Breadcrumb</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/cards.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Cards</span></a>
                     ");
            WriteLiteral(@"   </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/carousel.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Carousel</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/list-dropdown.html"" class=""nk-menu-link""><span class=""nk-menu-text"">List Dropdown</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/modals.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Modals</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/pagination.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Pagination</span></a>
                        </li>
                       ");
            WriteLiteral(@" <li class=""nk-menu-item"">
                            <a href=""html/components/elements/popover.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Popovers</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/progress.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Progress</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/spinner.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Spinner</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/tabs.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Tabs</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/compone");
            // After the last Ui Elements entry the submenu closes and Utilities opens; its items
            // put the li and the link on one line, which changes only the whitespace sent, not the
            // element structure.
            WriteLiteral(@"nts/elements/toast.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Toasts</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/tooltip.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Tooltip</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/elements/typography.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Typography</span></a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle""><span class=""nk-menu-text"">Utilities</span></a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item""><a href=");
            // The utility links point at util-*.html pages in the same html/components/elements
            // folder as the Ui Elements pages.
            WriteLiteral(@"""html/components/elements/util-border.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Border</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/elements/util-colors.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Colors</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/elements/util-display.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Display</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/elements/util-embeded.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Embeded</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/elements/util-flex.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Flex</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/elements/util-text.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Text</span></a></li>
                        <li ");
            WriteLiteral(@"class=""nk-menu-item""><a href=""html/components/elements/util-sizing.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Sizing</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/elements/util-spacing.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Spacing</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/elements/util-others.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Others</span></a></li>
                    </ul><!-- .nk-menu-sub -->
                </li>
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Crafted Icons</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/components/misc/svg-icons.html"" class=""nk-menu-link");
            // Crafted Icons entries put the text span on its own lines inside the link; the
            // resulting elements match those of the single-line items.
            WriteLiteral(@""">
                                <span class=""nk-menu-text"">SVG Icon - Exclusive</span>
                            </a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/misc/nioicon.html"" class=""nk-menu-link"">
                                <span class=""nk-menu-text"">Nioicon - HandCrafted</span>
                            </a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item"">
                    <a href=""html/components/misc/icons.html"" class=""nk-menu-link"">
                        <span class=""nk-menu-text"">Icon Libraries</span>
                    </a>
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Tables</span>
                    </a>
            ");
            WriteLiteral(@"        <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/components/tables/table-basic.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Basic Tables</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/tables/table-special.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Special Tables</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/tables/table-datatable.html"" class=""nk-menu-link""><span class=""nk-menu-text"">DataTables</span> </a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item");
            // The text " has-sub" completes the class attribute of the li opened at the end of the
            // previous call, making Forms a parent entry with its own submenu.
            WriteLiteral(@" has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Forms</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/form-elements.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Form Elements</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/checkbox-radio.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Checkbox Radio</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/advanced-controls.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Advanced Controls</span> </a>
                        </li>
                        <li class=""nk-menu-item"">
                      ");
            // The Date &amp; Time Picker label in this chunk is pre-encoded because WriteLiteral
            // does not encode. A bare & typed into these literals reaches the browser exactly as
            // written.
            WriteLiteral(@"      <a href=""html/components/forms/input-group.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Input Group</span> </a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/form-upload.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Form Upload</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/datetime-picker.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Date &amp; Time Picker</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/number-spinner.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Number Spinner</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/nouislider.html"" class=""nk-m");
            // The Wizard entry holds a further nk-menu-sub list of its own; of its links, only the
            // two survey pages open in a new browsing context, and the rest load in place.
            WriteLiteral(@"enu-link""><span class=""nk-menu-text"">noUiSlider</span> </a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/form-layouts.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Form Layouts</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/forms/form-validation.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Form Validation</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""#"" class=""nk-menu-link nk-menu-toggle""><span class=""nk-menu-text"">Wizard</span></a>
                            <ul class=""nk-menu-sub"">
                                <li class=""nk-menu-item""><a href=""html/components/forms/form-wizard.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Basic Demo</span></a></li>
         ");
            WriteLiteral(@"                       <li class=""nk-menu-item""><a href=""html/components/forms/wizard/create-project.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Create Project</span></a></li>
                                <li class=""nk-menu-item""><a href=""html/components/forms/wizard/create-profile.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Create Profile</span></a></li>
                                <li class=""nk-menu-item""><a href=""html/components/forms/wizard/two-factor-auth.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Two Factor Auth</span></a></li>
                                <li class=""nk-menu-item""><a target=""_blank"" href=""html/components/forms/wizard/survey-v1.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Survey</span></a></li>
                                <li class=""nk-menu-item""><a target=""_blank"" href=""html/components/forms/wizard/survey-v2.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Survey v2</span></a></li>
                            </ul><!-- .nk-menu-sub -->
     ");
            // The nk-menu-heading item holds an h6 label instead of a link, so it groups the
            // rich-editor links that follow without being clickable itself.
            WriteLiteral(@"                   </li>
                        <li class=""nk-menu-heading"">
                            <h6 class=""overline-title text-primary"">Rich Editor</h6>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item""><a href=""html/components/forms/form-summernote.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Summernote</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/forms/form-quill.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Quill</span></a></li>
                        <li class=""nk-menu-item""><a href=""html/components/forms/form-tinymce.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Tinymce</span></a></li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Ch");
            // Completes the Charts label split at the boundary ("Ch" plus "arts") and lists its
            // two chart links before the Widgets group opens.
            WriteLiteral(@"arts</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/components/charts/chartjs.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Chart JS</span></a>
                        </li>
                        <li class=""nk-menu-item"">
                            <a href=""html/components/charts/knob.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Knob JS</span></a>
                        </li>
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Widgets</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <li class=""nk-menu-item"">
                            <a href=""html/components/widgets/cards.html"" class=""nk-menu-link""><span class=""nk-menu-te");
            // Some items add an nk-menu-badge span after the text; the badge sits inside the same
            // link, so clicking it follows the same href as the label.
            WriteLiteral(@"xt"">Card Widgets</span></a>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item"">
                            <a href=""html/components/widgets/charts.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Chart Widgets</span></a>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item"">
                            <a href=""html/components/widgets/ratings.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Ratings Widgets</span><span class=""nk-menu-badge"">New</span></a>
                        </li><!-- .nk-menu-item -->
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item has-sub"">
                    <a href=""#"" class=""nk-menu-link nk-menu-toggle"">
                        <span class=""nk-menu-text"">Miscellaneous</span>
                    </a>
                    <ul class=""nk-menu-sub"">
                        <l");
            WriteLiteral(@"i class=""nk-menu-item"">
                            <a href=""html/components/misc/slick-sliders.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Slick Slider</span></a>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item"">
                            <a href=""html/components/misc/toastr.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Toastr</span></a>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item"">
                            <a href=""html/components/misc/sweet-alert.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Sweet Alert</span></a>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item"">
                            <a href=""html/components/misc/js-tree.html"" class=""nk-menu-link""><span class=""nk-menu-text"">jsTree</span></a>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item"">
  ");
            // The Miscellaneous submenu keeps the same item shape; its last two entries also carry
            // the New badge inside their links.
            WriteLiteral(@"                          <a href=""html/components/misc/dual-listbox.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Dual Listbox</span></a>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item"">
                            <a href=""html/components/misc/dragula.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Dragula</span><span class=""nk-menu-badge"">New</span></a>
                        </li><!-- .nk-menu-item -->
                        <li class=""nk-menu-item"">
                            <a href=""html/components/misc/map.html"" class=""nk-menu-link""><span class=""nk-menu-text"">Google Map</span><span class=""nk-menu-badge"">New</span></a>
                        </li><!-- .nk-menu-item -->
                    </ul><!-- .nk-menu-sub -->
                </li><!-- .nk-menu-item -->
                <li class=""nk-menu-item"">
                    <a href=""html/email-templates.html"" class=""nk-menu-link"">
      ");
            // Closes every open element in nesting order: the last link, the Components submenu
            // and item, the main nk-menu list and the outer header-menu div opened by the first
            // literal. Dropping any of these closers would leave markup written after this partial
            // nested inside the menu.
            WriteLiteral(@"                  <span class=""nk-menu-text"">Email Template</span>
                    </a>
                </li>
            </ul><!-- .nk-menu-sub -->
        </li><!-- .nk-menu-item -->
    </ul><!-- .nk-menu -->
</div><!-- .nk-header-menu -->");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The page activator fills these injected properties before ExecuteAsync runs, and their
        /// setters are private, so that injection is the only thing that assigns them.
        /// ModelExpressionProvider supplies model expressions for tag helper attributes that take
        /// them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url builds URLs from routes for the current request.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component invokes view components from the page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Json serializes values to JSON for embedding in the page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// The html helper's type argument is dynamic, matching the page's dynamic model declared
        /// by RazorPage&lt;dynamic&gt;.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
