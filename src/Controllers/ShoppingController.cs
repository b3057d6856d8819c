/*
 * Builds pages of generated placeholder products, handles the posted purchase form, and shows an
 * about page. Index returns the page as JSON or a view; Confirm picks a view from two posted
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Mvc_Examples.Models;

namespace Mvc_Examples.Controllers
{
    public class ShoppingController : Controller
    {
        /// <summary>
        /// Page size: every Index call generates exactly this many products.
        /// </summary>
        static int pageDim = 50;
        
        /// <summary>
        /// Disables output caching so each request builds a new page and delivery date.
        /// </summary>
        [OutputCache(NoStore = true, Duration = 0, VaryByParam = "*")]
        public ActionResult Index(int? startFrom, bool? json)
        {
            ToBuyViewModel res = new ToBuyViewModel();
            res.Products = new List<ProductViewBase>();
            if (!startFrom.HasValue) startFrom = 1;
            if (!json.HasValue) json = false;
            // With startFrom 1, the loop yields codes 1 to 50 and LastKey becomes 51.
            int i = startFrom.Value;
            for (int j = 0; j < pageDim; j++)
            {
                res.Products.Add(new ProductViewBase { Code = i, Description = "Product" + i});
                i++;
            }
            // One past the last code, so it can be passed back as the next startFrom.
            res.LastKey = i;
            res.DefaultDeliveryDate = DateTime.Now.AddDays(5);
            // AllowGet is needed because this JSON answers a GET request.
            if (json.Value) return Json(res, JsonRequestBehavior.AllowGet);
            return View(res);
        }

        [OutputCache(NoStore = true, Duration = 0, VaryByParam = "*")]
        [HttpPost]
        public ActionResult Confirm(PurchaseConfirmationView purchase)
        {
            
            if (ModelState.IsValid)
            {
                // Checked before GoToList, so confirmation wins when both flags are set.
                if(purchase.PurchaseConfirmed) return View("PurchaseConfirmed", purchase);
                if (purchase.GoToList) return RedirectToAction("Index");
                // Flags are cleared so the redisplayed form starts with neither set.
                purchase.GoToList = false;
                purchase.PurchaseConfirmed = false;
                return View("PurchaseConfirmation", purchase);
                
            }
            purchase.GoToList = false;
            purchase.PurchaseConfirmed = false;
            return View("PurchaseConfirmation", purchase);
        }

        public ActionResult About()
        {
            return View();
        }

    }
}
