/*
 * Adds a quantity and a delivery date to a product; the date is bounded by today plus two days and
 * today plus two months, named in DateRange.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using MVCControlsToolkit.DataAnnotations;
using System.Web.Script.Serialization;

namespace Mvc_Examples.Models
{
    public class ProductView:ProductViewBase
    {
        /// <summary>
        /// Nullable so Required can reject an empty value.
        /// </summary>
        [Range(1,4)]
        [Required]
        [Display(Name = "Quantity", Prompt = "Insert Quantity")]
        public int? Quantity { get; set; }

        [DateRange(DynamicMinimum = "MinDeliveryDate", DynamicMaximum = "MaxDeliveryDate")]
        public DateTime DeliveryDate { get; set; }

        [ScriptIgnore]
        [MileStone]
        public DateTime MaxDeliveryDate { get { return DateTime.Today.AddMonths(2); } }

        [MileStone]
        [ScriptIgnore]
        public DateTime MinDeliveryDate { get { return DateTime.Today.AddDays(2); } }
    }

}
