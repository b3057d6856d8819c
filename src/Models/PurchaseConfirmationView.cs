/*
 * Carries the posted order lines and the two flags Confirm routes on.
 */
using System.Collections.Generic;
using System.Web;

namespace Mvc_Examples.Models
{
    public class PurchaseConfirmationView
    {
        
        public List<ProductView> Products { get; set; }

        public bool PurchaseConfirmed { get; set; }

        public bool GoToList { get; set; }
    }
}
