/*
 * Holds one required current-password field, marked so views render it as a masked password input.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace CreditManagement.Models
{ 
    public class Sample
    {
        [Required]
        [DataType(DataType.Password)]
        [Display(Name = "Current password")]
        public string OldPassword { get; set; }
    }

}
