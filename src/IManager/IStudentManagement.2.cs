namespace CreditManagement.IManager
{
    using System;

    interface IStudentManagement
    {
        /// <summary>
        /// dateofbirth may be null, matching the nullable model field.
        /// </summary>
        void ImportStudent(string studentid, string firstname, string lastname, Nullable<DateTime> dateofbirth, string classid, string email, string adress);
    }
}
