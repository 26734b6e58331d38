/*
 * Carries a student-and-certificate search between a view and its handler. The outer class holds
 * four search inputs: first name, last name, student code and course. It also holds the list of
 * result rows. Each row repeats those four inputs and joins program, student and certificate
 * fields into one flat record.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace CreditManagement.Models
{
    public class SearchCerAndStuViewModel
    {
        public String searchFN { get; set; }
        public String searchLN { get; set; }
        public String searchstuCode { get; set; }
        public String searchcourse { get; set; }

        /// <summary>
        /// Result rows for the current search; this stays null until something assigns a list.
        /// </summary>
        public List<SearchCerAndStu> list { get; set; }

    }

    /// <summary>
    /// One flat result row combining a program, a student and one certificate.
    /// </summary>
    public class SearchCerAndStu {
        public String searchFN { get; set; }
        public String searchLN { get; set; }
        public String searchstuCode { get; set; }
        public String searchcourse { get; set; }
        public int proId { get; set; }
        public String proName { get; set; }
        public string stuId { get; set; }
        public string stuFName { get; set; }
        public string stuLName { get; set; }
        /// <summary>
        /// Shows day, abbreviated month and four-digit year, and edit fields use the same format
        /// because ApplyFormatInEditMode is true.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:dd/MMM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime DOB { get; set; }
        public string classId { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public int cerId { get; set; }
        public string courseId { get; set; }
        public string courseName { get; set; }
        /// <summary>
        /// The certificate fields are nullable so a row can leave them empty, while DOB is a plain
        /// DateTime and always holds a value.
        /// </summary>
        public decimal? score { get; set; }
        [DisplayFormat(DataFormatString = "{0:dd/MMM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime? startDate { get; set; }
        [DisplayFormat(DataFormatString = "{0:dd/MMM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime? endDate { get; set; }
        [DisplayFormat(DataFormatString = "{0:dd/MMM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime? issueDate { get; set; }
        public string comment { get; set; }
        public string image { get; set; }
       
    }
}
