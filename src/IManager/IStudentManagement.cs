using System;
using System.Data.Linq;

namespace CreditManagement.IManager
{
    interface IStudentManagement
    {
        /// <summary>
        /// Adds one student row; only the date of birth may be null.
        /// dateofbirth may be null, matching the nullable model field.
        /// </summary>
        void ImportStudent(string studentid, string firstname, string lastname, DateTime? dateofbirth, string classid, string email,string adress);
        void DeleteST(int id);
      
    }
}
