// Stand-in for the shared BaseCommon render helper: the views inject it but call no member.
namespace Sellerix.BaseCommon.Web.Area.Areas.BaseCommon
{
    public interface IHtmlRenderHelper
    {
    }

    public class HtmlRenderHelper : IHtmlRenderHelper
    {
    }
}
