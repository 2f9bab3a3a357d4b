/*
 * Shows and saves platform version types through the shared in-memory store: Index lists platform
 * ids, Edit lists one platform's versions, and the SetVersionType pair shows one version's type
 * form and then saves it.
 */
namespace Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions.Controllers
{
    using Microsoft.AspNetCore.Mvc;
    using Sellerix.PlatformVersions.Web.Area.Areas.PlatformVersions.Models;

    [Area("PlatformVersions")]
    public class PlatformVersionsController : Controller
    {
        private readonly PlatformVersionStore store;

        public PlatformVersionsController(PlatformVersionStore store)
        {
            this.store = store;
        }

        public IActionResult Index()
        {
            return View(store.GetPlatformIds());
        }

        public IActionResult Edit(byte id)
        {
            return View(store.GetVersions(id));
        }

        /// <summary>
        /// A version with no saved type shows the enum's first member, Release.
        /// </summary>
        public IActionResult SetVersionType(byte platformId, string version)
        {
            return View(new PlatformVersionTypeEditModel(platformId, version,
                store.GetVersionType(platformId, version)));
        }

        [HttpPost]
        public IActionResult SetVersionType(PlatformVersionTypeEditModel model)
        {
            // Bad input, such as an unknown type name, renders the form again with its errors and
            // leaves the store unchanged.
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            store.SetVersionType(model.PlatformId, model.Version, model.Type);
            // Returns to the list of the platform whose version was just saved.
            return RedirectToAction("Edit", new { id = model.PlatformId });
        }
    }
}
