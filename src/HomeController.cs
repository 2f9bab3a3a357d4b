/*
 * Serves the site root by rendering the Index view without a model.
 */
namespace Sellerix.Web.Controllers
{
    using Microsoft.AspNetCore.Mvc;

    public class HomeController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
