/*
 * Input model for creating or editing a student, with data-annotation rules checked during model
 * validation. Student ID, names, birthday, class and email are required, while the address is
 * optional and only length-limited.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace CreditManagement.Models
{
    public class SelectStudent
    {
        [Required(ErrorMessage = "Required")]
        [Display(Name = "Student ID")]
        [StringLength(10, ErrorMessage = "{0} Less than or equals 10 letters.")]
        public string stuId { get; set; }

        [Display(Name = "First Name")]
        [Required(ErrorMessage = "Required")]
        [StringLength(50, ErrorMessage = "{0} Less than or equals 50 letters.")]
        public string firstName { get; set; }

        [Display(Name = "Last Name")]
        [Required(ErrorMessage = "Required")]
        [StringLength(50, ErrorMessage = "{0} Less than or equals 50 letters.")]
        public string lastName { get; set; }
        
        [Display(Name = "Birthday")]
        [Required(ErrorMessage = "Required")]
        [DisplayFormat(DataFormatString = "{0:dd/MMM/yyyy}", ApplyFormatInEditMode = false)]
        public DateTime? dateofBirth { get; set; }

        [Display(Name = "Class ID")]
        [Required(ErrorMessage = "Required")]
        [MaxLength(50, ErrorMessage = "Less than or equals 50 letters.")]
        public string classId { get; set; }

        [Display(Name = "Email Address")]
        [Required(ErrorMessage = "Required")]
        [RegularExpression(@"[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}", ErrorMessage = "Please enter valid email address")]
        [MaxLength(50, ErrorMessage = "Less than or equals 50 letters.")]
        public string email { get; set; }

        [Display(Name = "Address")]
        [MaxLength(250, ErrorMessage = "Less than or equals 250 letters.")]
        public string adress { get; set; }

    }
}
