/*
 * Renders an HTML form for choosing the version type of one platform version, bound to a
 * PlatformVersionTypeEditModel. The page first puts a title and a breadcrumb sub header into
 * ViewBag, then writes a form that posts back to the current action. The form carries PlatformId
 * and Version in hidden inputs, shows the version as read-only text, and offers a drop-down bound
 * to Type. The model class holds just these three values.
 */
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Areas_PlatformVersions_Views_PlatformVersions_SetVersionType), "mvc.1.0.view", "/Areas/PlatformVersions/Views/PlatformVersions/SetVersionType.cshtml")]
namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc;
    using Sellerix.Extensions;
    using Sellerix.PlatformVersions.Common.Enums;
    using Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions.Models;
    
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/PlatformVersions/Views/PlatformVersions/SetVersionType.cshtml")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute()]
    internal sealed class Areas_PlatformVersions_Views_PlatformVersions_SetVersionType : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions.Models.PlatformVersionTypeEditModel>
    {
        #pragma warning disable 1998
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\n");
            // Reads Model.Version, so a model must be supplied. For example, version "2.1" gives
            // the title "+ version type for version - 2.1 ".
            ViewBag.Title = "+ version type for version - " + Model.Version + " ";
            var subHeader = new HtmlContentBuilder();
            // AppendHtml keeps the link markup as it is, while Append on the next line
            // HTML-encodes its plain text.
            subHeader.AppendHtml(Html.ActionLink("Menu", "Index", "Home", new { area = "" }, null));
            subHeader.Append(" / ");
            subHeader.AppendHtml(Html.ActionLink("Platform version", "Index"));
            // ViewBag is dynamic, so the cast to object makes string.Format bind normally instead
            // of through dynamic dispatch.
            subHeader.Append(string.Format("/ {0}", (object)ViewBag.Title));
            ViewBag.SubHeader = subHeader;
            WriteLiteral("\n<h2>Set platform version type</h2>\n");
            // BeginForm with no arguments posts to the current action and controller. Disposing it
            // at the end of the using block writes the closing form tag.
            using (Html.BeginForm())
            {
                // Passing true leaves out property errors, so the error for Type appears only
                // beside its field.
                Write(Html.ValidationSummary(true));
                WriteLiteral("    <fieldset>\n        ");
                // Hidden inputs send PlatformId and Version back with the post, because DisplayFor
                // below writes text only and no input.
                Write(Html.HiddenFor(x => x.PlatformId));
                WriteLiteral("\n        ");
                Write(Html.HiddenFor(x => x.Version));
                WriteLiteral("\n\n        <div class=\"col-md-offset-2 col-md-10\">\n            <div class=\"editor-label\">\n                <b>Version</b>\n            </div>\n            <div class=\"editor-field\">\n                ");
                Write(Html.DisplayFor(model => model.Version));
                WriteLiteral("\n            </div>\n            <div class=\"editor-label\">\n                <b>Version Type</b>\n            </div>\n            <div class=\"editor-field\">\n                ");
                // The SelectList has no selected value of its own, so DropDownListFor marks the
                // option that matches the model's current Type.
                Write(Html.DropDownListFor(model => model.Type, new SelectList(EnumExt.Elements<VersionType>())));
                WriteLiteral("\n                ");
                Write(Html.ValidationMessageFor(model => model.Type));
                WriteLiteral("\n            </div>\n        </div>\n\n        <hr/>\n        \n        <div class=\"row\">\n            <div class=\"col-xs-2\">\n                ");
                // Leaves the page without posting, going to the Edit action for this platform's
                // id.
                Write(Html.ActionLink("Back to platform versions", "Edit", "PlatformVersions", new { id = Model.PlatformId }, new { @class = "btn btn-dark" }));
                WriteLiteral("\n            </div>\n            <div class=\"col-xs-10\">\n                <input type=\"submit\" value=\"Set\" class=\"btn btn-block btn-success\" />\n            </div>\n        </div>\n    </fieldset>\n");
            }
            WriteLiteral("\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The view engine fills these injected properties before ExecuteAsync runs; default! only
        /// silences null warnings until then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Sellerix.BaseCommon.Web.Area.Areas.BaseCommon.IHtmlRenderHelper RenderHelper { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions.Models.PlatformVersionTypeEditModel> Html { get; private set; } = default!;
    }
}
namespace Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions.Models
{
    using Sellerix.PlatformVersions.Common.Enums;

    /// <summary>
    /// Carries the platform, version and chosen type between the action and this form; the
    /// parameterless constructor lets model binding create it from posted values.
    /// </summary>
    public class PlatformVersionTypeEditModel
    {
        /// <summary>
        /// As a byte, PlatformId only holds 0 to 255, so a posted value outside that range fails to
        /// bind.
        /// </summary>
        public byte PlatformId { get; set; }
        public string Version { get; set; }
        public VersionType Type { get; set; }
        public PlatformVersionTypeEditModel() { }
        public PlatformVersionTypeEditModel(byte platformId, string version,
            VersionType type)
        {
            PlatformId = platformId;
            Version = version;
            Type = type;
        }
    }
}
