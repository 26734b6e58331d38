/*
 * Adds and removes student rows through LINQ to SQL. ImportStudent saves through the context held
 * by this object, while DeleteST opens its own context for each call.
 */
using System;
using System.Linq;

namespace CreditManagement.Manager
{
    public class StudentManagement : IManager.IStudentManagement
    {
        /// <summary>
        /// Shared by every ImportStudent call on this object; it is not the per-request Instance.
        /// </summary>
        CMDataClassDataContext ctx = new CMDataClassDataContext();
        public void ImportStudent(string studentid, string firstname, string lastname, DateTime? dateofbirth, string classid, string email, string adress)
        {
            var it = new tblStudent();
            it.StuID = studentid;
            it.StuFirstName = firstname;
            it.StuLastName = lastname;
            it.DateofBirth = dateofbirth;
            it.ClassID = classid;
            it.Email = email;
            it.Address = adress;
            ctx.tblStudents.InsertOnSubmit(it);
            // StuID is stored as given: the database does not generate it.
            ctx.SubmitChanges();
        }
        public void DeleteST(int id)
        {
            var db = new CMDataClassDataContext();
            var q = from st in db.tblStudents where st.StuID.Equals(id) select st;
            // Single throws when the query finds no row or more than one, so nothing is deleted
            // then.
            db.tblStudents.DeleteOnSubmit(q.Single());
            db.SubmitChanges();
        }
    }
}
