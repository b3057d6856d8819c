/*
 * Holds one page of products, the next start code, and a default delivery date.
 */
using System;
using System.Collections.Generic;
using System.Web;


namespace Mvc_Examples.Models
{
    public class ToBuyViewModel
    {
        public List<ProductViewBase> Products { get; set; }

        public int LastKey { get; set; }

        public DateTime DefaultDeliveryDate { get; set; }
    }
}
