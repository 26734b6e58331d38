/*
 * Flat certificate record holding the same values as the certification import parameters, plus
 * certifyId, with non-nullable score, dates and program.
 */
using System;
using System.Web;

namespace CreditManagement.Models
{
    public class SelectCertification
    {
        public int certifyId { get; set; }

        public string stuId { get; set; }

        public string courcesId { get; set; }

        public string courcesName { get; set; }

        public decimal score { get; set; }

        public DateTime startDate { get; set; }

        public DateTime endDate { get; set; }

        public DateTime issueDate { get; set; }

        public int programID { get; set; }

        public string comment { get; set; }

        public string image { get; set; }

    }


}
