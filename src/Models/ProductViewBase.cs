/*
 * Holds a product's numeric code and description.
 */
using System;
using System.Web.Mvc;

namespace Mvc_Examples.Models
{
    public class ProductViewBase
    {
        public int Code { get; set; }

        public String Description { get; set; }
    }
}
