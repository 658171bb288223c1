/*
 * Renders the form for adding private IP addresses and posts it by AJAX to the SaveIpAddress
 * action of the IpAddress controller. Execute first sets the title, breadcrumb and button values
 * on the model. It then writes a wrapper div and the form: hidden fields, a server picker, the
 * address range, the network settings, an optional VLAN link, and the save and cancel buttons. A
 * closing script re-reads the validation rules, disables saving when the server list comes back
 * empty, shows or hides the VLAN row from the checkbox, and locks the MAC field once a range end
 * is entered. Element ids written in the markup are the same ids the script and the AJAX options
 * look up, so renaming one side breaks the link.
 */
namespace ASP
{
    #line 1 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
    using System;

    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

    #line 2 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
    using BRARENEX.Web.Common;

    #line default
    #line hidden

    #line 3 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
    using BRARENEX.Web.Models.Virtualization;

    #line default
    #line hidden

    #line 4 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
    using BRARENEX.Web.Models.Shared;

    #line default
    #line hidden

    using BRARENEX.Web;

    /// <summary>
    /// Marks the virtual path this page class answers to. The class is typed on IpAddressModel, and
    /// every Model access in Execute reads or writes that one instance.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/IpAddress/AddPrivateIpAddress.cshtml")]
    public class _Page_Views_IpAddress_AddPrivateIpAddress_cshtml : System.Web.Mvc.WebViewPage<IpAddressModel>
    {
        public _Page_Views_IpAddress_AddPrivateIpAddress_cshtml()
        {
        }

        /// <summary>
        /// Casts the request's application instance to global_asax, so the getter throws
        /// InvalidCastException if the running application object is of another type. Execute never
        /// reads it.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Writes the whole page in one pass from top to bottom. The order of the writes is the
        /// order of the HTML, so moving any step changes how the tags nest.
        /// </summary>
        public override void Execute()
        {
            
            #line 6 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
  
    // Title and breadcrumb text come from Localizer.T under the "ip-address" group, so wording
    // changes belong in that resource set. They are stored on the model before any markup is
    // written.
    Model.Title = @Localizer.T(Html, "ip-address", "Quick-Link1-AddPrivateIps");
    // Holds three entries, in this order: virtualization, private IP addresses, then add private
    // IPs.
    Model.BredCrums = new List<string>() { @Localizer.T(Html, "ip-address", "Quick-Link1-Virtualization"), @Localizer.T(Html, "ip-address", "Quick-Link1-PrivateIPAddresses"), @Localizer.T(Html, "ip-address", "Quick-Link1-AddPrivateIps") };
    // Set to null rather than to an empty list, so any reader of Buttons has to handle null.
    Model.Buttons = null;
    // Options for the form post. It uses POST, and the response replaces the contents of the
    // element whose id is IpAddress. Layout.Loading(true) runs before the request and
    // Layout.Loading(false) after it completes, whether it succeeded or failed.
    AjaxOptions ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "IpAddress",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };


            
            #line default
            #line hidden
            // The ipaddressprivatetab div wraps the whole form and is passed as ParentId to the
            // server combobox. It is closed only after the form's using block ends.
            this.WriteLiteral("\r\n\r\n<div");

            this.WriteLiteral(" id=\"ipaddressprivatetab\"");

            this.WriteLiteral(">\r\n\r\n");

            
            #line 22 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
   // The using block matters because disposing the form writes its closing tag. Everything written
   // inside the braces therefore lands inside the form and is posted with it. The form id
   // ipaddressprivate is the scope that most script selectors use.
   using (Ajax.BeginForm("SaveIpAddress", "IpAddress", ajaxOptions, new { @class = "form-horizontal", id = "ipaddressprivate", name = "ipaddressprivate" }))
   {
    
            
            #line default
            #line hidden
            
            #line 24 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
// Sends the model's IpAddressId back with the post, so the save action gets the same id this page
// was rendered with.
Write(Html.HiddenFor(model => model.IpAddressId));

            
            #line default
            #line hidden
            
            #line 24 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                  

    
            
            #line default
            #line hidden
            
            #line 25 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
// Writes the anti-forgery hidden field that pairs with a cookie, for use by a receiving action
// that validates it.
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            // Fixed hidden field IpType with the value "privateip", posted with every save from
            // this form.
            this.WriteLiteral("        <input");

            this.WriteLiteral(" type=\"hidden\"");

            this.WriteLiteral(" id=\"IpType\"");

            this.WriteLiteral(" name=\"IpType\"");

            this.WriteLiteral(" value=\"privateip\"");

            this.WriteLiteral(" />\r\n");

            
            #line 27 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
// Server picker, an async combobox named ServerClusterId. It loads its options from
// Servers/GetVmClustersServersCombo with serverType "iaas" and starts with nothing selected. When
// loading finishes it calls the script's onServerLoad by name, so that function must keep that
// global name. The validation message beside it is bound to ServerId, not to ServerClusterId.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "ip-address", "SelectServer"), Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                                       {
                                           Id = "ServerClusterId",
                                           Name = "ServerClusterId",
                                           Url = @Url.Action("GetVmClustersServersCombo", "Servers", new { serverType = "iaas" }),
                                           SelValue = "",
                                           ParentId = "ipaddressprivatetab",
                                           NoRecordFound = Localizer.T(Html, "ip-address", "NoServerFound"),
                                           OnComplete = "onServerLoad"
                                       })
            , Html.ValidationMessageFor(m => m.ServerId), true, "", "", "", "", false, ""));

            
            #line default
            #line hidden
            // The AddRecs div holds the range, network, MAC and VLAN rows. It is closed just
            // before the dashed separator.
            this.WriteLiteral("<div");

            this.WriteLiteral(" id=\"AddRecs\"");

            this.WriteLiteral(" style=\"\"");

            this.WriteLiteral(">\r\n    <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n        <label");

            this.WriteLiteral(" class=\"col-sm-4 control-label \"");

            this.WriteLiteral(">");

            
            #line 38 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                       Write(Localizer.T(Html, "ip-address", "IPAddressRange"));

            
            #line default
            #line hidden
            this.WriteLiteral("</label>\r\n        <div");

            this.WriteLiteral(" class=\"table-responsive col-sm-8\"");

            this.WriteLiteral(">\r\n            <table");

            this.WriteLiteral(" class=\"\"");

            this.WriteLiteral(">\r\n                <tbody>\r\n                    <tr");

            this.WriteLiteral(" class=\"td-ipform\"");

            this.WriteLiteral(">\r\n                        <td>\r\n                            <div");

            this.WriteLiteral(" class=\"form-inline\"");

            this.WriteLiteral(">\r\n");

            this.WriteLiteral("                                ");

            
            #line 44 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                           // Start of the range. The mandatory class is on this box and on the
                           // subnet mask, gateway and preferred DNS boxes, but not on alternate
                           // DNS, NAT or MAC.
                           Write(Html.TextBoxFor(model => model.IpAddress, new { @class = "form-control  mandatory" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                                ");

            
            #line 45 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                           // Localized word written between the two range boxes, so the row reads
                           // as "start to end".
                           Write(Localizer.T(Html, "ip-address", "To"));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                                ");

            
            #line 46 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                           // The end of the range is the Limit box, limited to three characters,
                           // with min 0 and max 255 written only as markup attributes. When its
                           // value is changed and committed, the script's change handler clears
                           // and disables the MAC field.
                           Write(Html.TextBoxFor(model => model.Limit, new { @class = "form-control", @maxlength = "3", @size = "3", min = "0", max = "255" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n                            </div>\r\n");

            this.WriteLiteral("                            ");

            
            #line 48 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       // Both range messages sit in the same cell, the start's before the end's,
                       // so an error for either box shows under the pair.
                       Write(Html.ValidationMessageFor(model => model.IpAddress, "", new { @class = "pull-left" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                            ");

            
            #line 49 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.ValidationMessageFor(model => model.Limit, "", new { @class = "pull-left" }));

            
            #line default
            #line hidden
            // Closes the range row's cell, table and form group, then opens the next group. The
            // same close-and-open literal repeats for each field below, so adding a field means
            // copying the whole block, not only the text box.
            this.WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n    </div>\r\n\r\n    <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n        <label");

            this.WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

            this.WriteLiteral(">");

            
            #line 57 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                          Write(Localizer.T(Html, "ip-address", "SubnetMask"));

            
            #line default
            #line hidden
            this.WriteLiteral("</label>\r\n        <div");

            this.WriteLiteral(" class=\"table-responsive col-sm-8\"");

            this.WriteLiteral(">\r\n            <table");

            this.WriteLiteral(" class=\"\"");

            this.WriteLiteral(">\r\n                <tbody>\r\n                    <tr");

            this.WriteLiteral(" class=\"td-ipform\"");

            this.WriteLiteral(">\r\n                        <td>\r\n");

            this.WriteLiteral("                            ");

            
            #line 63 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       // The subnet mask is one of the four boxes marked mandatory.
                       Write(Html.TextBoxFor(model => model.SubnetMask, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                            ");

            
            #line 64 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.ValidationMessageFor(model => model.SubnetMask, "", new { @class = "pull-left" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n    </div>\r\n\r\n    <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n        <label");

            this.WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

            this.WriteLiteral(">");

            
            #line 72 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                          Write(Localizer.T(Html, "ip-address", "DefaultGateway"));

            
            #line default
            #line hidden
            this.WriteLiteral("</label>\r\n        <div");

            this.WriteLiteral(" class=\"table-responsive col-sm-8\"");

            this.WriteLiteral(">\r\n            <table");

            this.WriteLiteral(" class=\"\"");

            this.WriteLiteral(">\r\n                <tbody>\r\n                    <tr");

            this.WriteLiteral(" class=\"td-ipform\"");

            this.WriteLiteral(">\r\n                        <td>\r\n");

            this.WriteLiteral("                            ");

            
            #line 78 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.TextBoxFor(model => model.Gateway, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                            ");

            
            #line 79 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.ValidationMessageFor(model => model.Gateway, "", new { @class = "pull-left" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n\r\n    </div>\r\n\r\n    <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n        <label");

            this.WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

            this.WriteLiteral(">");

            
            #line 88 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                          // Preferred DNS is mandatory, while the alternate
                                                          // DNS below is not.
                                                          Write(Localizer.T(Html, "ip-address", "PreferredDns"));

            
            #line default
            #line hidden
            this.WriteLiteral("</label>\r\n        <div");

            this.WriteLiteral(" class=\"table-responsive col-sm-8\"");

            this.WriteLiteral(">\r\n            <table");

            this.WriteLiteral(" class=\"\"");

            this.WriteLiteral(">\r\n                <tbody>\r\n                    <tr");

            this.WriteLiteral(" class=\"td-ipform\"");

            this.WriteLiteral(">\r\n                        <td>\r\n");

            this.WriteLiteral("                            ");

            
            #line 94 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.TextBoxFor(model => model.PreferredDns, new { @class = "form-control mandatory" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                            ");

            
            #line 95 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.ValidationMessageFor(model => model.PreferredDns, "", new { @class = "pull-left" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n\r\n    </div>\r\n\r\n    <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n        <label");

            this.WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

            this.WriteLiteral(">");

            
            #line 104 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                          Write(Localizer.T(Html, "ip-address", "AlternateDns"));

            
            #line default
            #line hidden
            this.WriteLiteral("</label>\r\n        <div");

            this.WriteLiteral(" class=\"table-responsive col-sm-8\"");

            this.WriteLiteral(">\r\n            <table");

            this.WriteLiteral(" class=\"\"");

            this.WriteLiteral(">\r\n                <tbody>\r\n                    <tr");

            this.WriteLiteral(" class=\"td-ipform\"");

            this.WriteLiteral(">\r\n                        <td>\r\n");

            this.WriteLiteral("                            ");

            
            #line 110 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       // Alternate DNS has no mandatory class, so this form lets it stay blank.
                       Write(Html.TextBoxFor(model => model.AlternateDns, new { @class = "form-control" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                            ");

            
            #line 111 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.ValidationMessageFor(model => model.AlternateDns, "", new { @class = "pull-left" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n\r\n    </div>\r\n\r\n    <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n        <label");

            this.WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

            this.WriteLiteral(">");

            
            #line 120 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                          Write(Localizer.T(Html, "ip-address", "NATIPAddress"));

            
            #line default
            #line hidden
            this.WriteLiteral("</label>\r\n        <div");

            this.WriteLiteral(" class=\"table-responsive col-sm-8\"");

            this.WriteLiteral(">\r\n            <table");

            this.WriteLiteral(" class=\"\"");

            this.WriteLiteral(">\r\n                <tbody>\r\n                    <tr");

            this.WriteLiteral(" class=\"td-ipform\"");

            this.WriteLiteral(">\r\n                        <td>\r\n");

            this.WriteLiteral("                            ");

            
            #line 126 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       // The NAT address is optional in the same way as alternate DNS.
                       Write(Html.TextBoxFor(model => model.NATAddress, new { @class = "form-control" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                            ");

            
            #line 127 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.ValidationMessageFor(model => model.NATAddress, "", new { @class = "pull-left" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n\r\n    </div>\r\n\r\n    <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n        <label");

            this.WriteLiteral(" class=\"col-sm-4 control-label form-label-hc\"");

            this.WriteLiteral(">");

            
            #line 136 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                          Write(Localizer.T(Html, "ip-address", "MACAddress"));

            
            #line default
            #line hidden
            this.WriteLiteral("</label>\r\n        <div");

            this.WriteLiteral(" class=\"table-responsive col-sm-8\"");

            this.WriteLiteral(">\r\n            <table");

            this.WriteLiteral(" class=\"\"");

            this.WriteLiteral(">\r\n                <tbody>\r\n                    <tr");

            this.WriteLiteral(" class=\"td-ipform\"");

            this.WriteLiteral(">\r\n                        <td>\r\n");

            this.WriteLiteral("                            ");

            
            #line 142 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       // The placeholder shows the colon-separated format of six two-digit hex
                       // pairs. It is only a hint and checks nothing. This box is the one the
                       // Limit handler clears and disables.
                       Write(Html.TextBoxFor(model => model.MACAddress, new { @class = "form-control", @placeholder = "5A:12:C1:77:09:0A" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n");

            this.WriteLiteral("                            ");

            
            #line 143 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                       Write(Html.ValidationMessageFor(model => model.MACAddress, "", new { @class = "pull-left" }));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n\r\n    </div>\r\n    <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n");

            this.WriteLiteral("        ");

            
            #line 151 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
   // The VLAN checkbox starts checked when Model.LinkedWithVLan is true and calls ToggleVLan on
   // every click. Html.CheckBox also writes a hidden false input with the same name, so an
   // unchecked box still posts false.
   Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "ip-address", "LinkedWithVLan"), Html.CheckBox("LinkedWithVLan", @Model.LinkedWithVLan, new { onclick = "ToggleVLan()" }), null, false, "Yes", ""));

            
            #line default
            #line hidden
            this.WriteLiteral("\r\n\r\n    </div>\r\n    <div");

            // ToggleVLan shows or hides everything inside VlanField. Hiding does not disable the
            // inputs, so the VLAN combobox value is posted whether or not the row is visible.
            this.WriteLiteral(" class=\"VlanField\"");

            this.WriteLiteral(">\r\n");

            this.WriteLiteral("        ");

            
            #line 154 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
   // The VLAN picker loads from VLAN/GetUserAssignedVLansCombo. It passes the logged-in user's id
   // from SessionObjects, networkType "private" and allowBridging true. It preselects the model's
   // VLanId, converted to text.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "ip-address", "VLanName"), Html.Partial("AsyncCombobox", new AsyncComboboxModel()
                                            {
                                                Id = "VlanId",
                                                Name = "VlanId",
                                                Url = @Url.Action("GetUserAssignedVLansCombo", "VLAN", new { userId = SessionObjects.ConditionLoginedUserId, networkType = "private", allowBridging = true }),
                                                SelValue = @Convert.ToString(@Model.VLanId)
                                            }), null, false, "", "", "", "", false, ""));

            
            #line default
            #line hidden
            // Closes the VlanField div and then AddRecs. The separator and buttons that follow are
            // still inside the form.
            this.WriteLiteral("\r\n    </div>\r\n\r\n</div>\r\n");

            this.WriteLiteral("        <div");

            this.WriteLiteral(" class=\"hr-line-dashed\"");

            this.WriteLiteral("></div>\r\n");

            this.WriteLiteral("        <div");

            this.WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n            <div");

            this.WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

            this.WriteLiteral(">\r\n                <button");

            // This is the form's submit control, so clicking it posts through the AJAX options
            // above. onServerLoad finds it as "button:submit" inside the form, so changing its
            // type would break that lookup.
            this.WriteLiteral(" type=\"submit\"");

            this.WriteLiteral(" name=\"UserDetailNext\"");

            this.WriteLiteral(" id=\"UserDetailNext\"");

            this.WriteLiteral(" class=\"btn btn-primary\"");

            this.WriteLiteral("><i");

            this.WriteLiteral(" class=\"fa fa-floppy-o\"");

            this.WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 168 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                                                                                                                 Write(Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
            this.WriteLiteral("</button>\r\n                <button");

            // type="button" keeps Cancel from submitting the form. It only calls
            // Layout.CloseModelDialog.
            this.WriteLiteral(" type=\"button\"");

            this.WriteLiteral(" class=\"btn btn-white\"");

            this.WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

            this.WriteLiteral("><i");

            this.WriteLiteral(" class=\"fa fa-ban\"");

            this.WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 169 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
                                                                                                                                                Write(Localizer.T(Html, "add-message", "Cancel"));

            
            #line default
            #line hidden
            this.WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 172 "..\..\Areas\CloudAdmin\Views\IpAddress\AddPrivateIpAddress.cshtml"
    }

            
            #line default
            #line hidden
            // The using block has already written the form's closing tag, so this closes the outer
            // ipaddressprivatetab div. The script comes after all the markup so its selectors find
            // the elements. Its first call, $.validator.unobtrusive.parse, turns the form's
            // data-val attributes into jQuery Validate rules so the client-side checks apply.
            this.WriteLiteral("</div>\r\n<script");

            this.WriteLiteral(" type=\"text/javascript\"");

            // onServerLoad compares the first option's value with ==. For example, "0" and "" both
            // equal 0, so either value disables submit, as does having no option at all, and
            // nothing here enables it again. ToggleVLan runs once at load, so the VLAN row matches
            // the checkbox's starting state. The Limit handler treats any non-empty text,
            // including "0", as set, then clears and disables MAC, and disabled inputs are not
            // posted. It runs only on change, so a Limit value filled in at load leaves MAC
            // enabled. These two selectors use bare ids rather than being scoped to the form.
            this.WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#ipaddressprivate');\r\n\r\n    var onServer" +
                    "Load = function() {\r\n        if ($(\"#ipaddressprivate select#ServerClusterId op" +
                    "tion:first\").val() == 0 || $(\"#ipaddressprivate select#ServerClusterId option:f" +
                    "irst\").val() == undefined) {\r\n            $(\"#ipaddressprivate button:submit\").D" +
                    "isable();\r\n        }\r\n    };\r\n    function ToggleVLan() {\r\n        if ($(\'#ipaddres" +
                    "sprivate #LinkedWithVLan\').is(\':checked\') == true) {\r\n            $(\"#ipaddresspr" +
                    "ivate .VlanField\").show();\r\n        } else {\r\n            $(\"#ipaddressprivate .V" +
                    "lanField\").hide();\r\n        }\r\n    }\r\n    ToggleVLan();\r\n    $(\'#Limit\').change(functi" +
                    "on () {\r\n        if ($(\'#Limit\').val()) {\r\n            $(\'#MACAddress\').val(\'\');\r\n    " +
                    "        $(\'#MACAddress\').prop(\'disabled\', true);\r\n        } else {\r\n            $(" +
                    "\'#MACAddress\').prop(\'disabled\', false);\r\n        }\r\n    });\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
