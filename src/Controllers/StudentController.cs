/*
 * Serves the student pages over one LINQ to SQL context. The list comes from a stored procedure,
 * while single creates, edits and deletes go through the context's student table. Bulk deletes of
 * checked rows and the rows of an Excel import go through a manager class instead. An import saves
 * the upload under a random name, reads Sheet1 into a DataSet and deletes the file. It then
 * collects every row's ID and imports the rows only if no ID repeats. Changes made through ctx
 * reach the database only when SubmitChanges is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Data.OleDb;
using System.IO;
using CreditManagement.Models;

namespace CreditManagement.Controllers
{
    public class StudentController : Controller
    {
        /// <summary>
        /// Shared by all actions of this controller; inserts, deletes and property sets queued on
        /// it are written only at SubmitChanges.
        /// </summary>
        CMDataClassDataContext ctx = new CMDataClassDataContext();
        /// <summary>
        /// The import fills this with one ID per sheet row, with room for 20000; stuIdCount says
        /// how many leading entries are filled, and only those are checked.
        /// </summary>
        private string[] stuIds = new string[20000];
        private int stuIdCount = 0;
        /// <summary>
        /// A duration of zero keeps the list from being served from the output cache, so it is read
        /// again after each redirect here.
        /// </summary>
        [OutputCache(Duration = 0)]
        public ActionResult Index()
        {
            // Copies each row of the stored procedure's result into the view model before the view
            // renders it.
            List<SelectStudent> m = ctx.GET_LIST_STUDENT().Select(listStudent => new SelectStudent()
            {
                stuId = listStudent.StuID,
                firstName = listStudent.StuFirstName,
                lastName = listStudent.StuLastName,
                dateofBirth = listStudent.DateofBirth,
                classId = listStudent.ClassID,
                email = listStudent.Email,
                adress = listStudent.Address
            }).ToList();
            return View(m);
        }
        public ActionResult ImportStudent()
        {
            return View();
        }
        [HttpPost]
        public ActionResult ImportStudent(HttpPostedFileBase excelFile)
        {
            CreditManagement.Manager.StudentManagement s = new CreditManagement.Manager.StudentManagement();
            // The extension is only read when a file was posted; otherwise it stays null, which
            // IsExcelExtension rejects.
            string extension = excelFile != null ? Path.GetExtension(excelFile.FileName) : null;
            if (excelFile != null && IsExcelExtension(extension))
            {
                // A GUID in "N" form (32 hex digits, no hyphens) keeps two uploads with the same
                // name apart; the extension is lowercased, so "List.XLSX" is saved ending in
                // ".xlsx".
                string path = "~/UploadedExcelDocuments/" + Guid.NewGuid().ToString("N") + extension.ToLowerInvariant();
                excelFile.SaveAs(Server.MapPath(path));
                string connectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=Excel 12.0;", Server.MapPath(path));
                // Only the sheet named Sheet1 is read, and the loops below read cells by column
                // name, so the sheet needs headers such as StuID and ClassID.
                OleDbDataAdapter oleda = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", connectionString);
                DataSet ds = new DataSet();
                oleda.Fill(ds, "tblStudent");
                // The file is deleted as soon as its rows are in the DataSet; everything after
                // this works from memory.
                System.IO.File.Delete(Server.MapPath(path));
                var data = ds.Tables["tblStudent"];

                List<SelectStudent> XLStudent = new List<SelectStudent>();
                // This first pass only fills stuIds and stuIdCount; nothing is imported until the
                // duplicate check passes.
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    SelectStudent st = new SelectStudent();
                    // Reading as object and calling ToString turns a numeric cell into text, so
                    // 1001 becomes "1001". An empty cell comes back as null.
                    st.stuId = data.Rows[i].Field<object>("StuID")?.ToString();
                    st.firstName = data.Rows[i].Field<string>("StuFirstName");
                    st.lastName = data.Rows[i].Field<string>("StuLastName");
                    // The cell must hold a date or be empty to convert to DateTime?.
                    st.dateofBirth = data.Rows[i].Field<DateTime?>("DateofBirth");
                    st.classId = data.Rows[i].Field<object>("ClassID")?.ToString();
                    st.email = data.Rows[i].Field<string>("Email");
                    st.adress = data.Rows[i].Field<string>("Address");
                    stuIds[i] = st.stuId;
                    // When the loop ends, the count equals the number of rows, e.g. 3 for a
                    // three-row sheet.
                    stuIdCount = i + 1;
                }
                // The check returns null when no ID repeats, or the repeated ID. For example, IDs
                // "1001","1002","1001" give "1001".
                if (checkDupStuIdFromXLS(stuIds, stuIdCount) == null)
                {
                    // Second pass: each row is read again, kept for the completion view and passed
                    // straight to the manager's import.
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        SelectStudent st = new SelectStudent();
                        st.stuId = data.Rows[i].Field<object>("StuID")?.ToString();
                        st.firstName = data.Rows[i].Field<string>("StuFirstName");
                        st.lastName = data.Rows[i].Field<string>("StuLastName");
                        st.dateofBirth = data.Rows[i].Field<DateTime?>("DateofBirth");
                        st.classId = data.Rows[i].Field<object>("ClassID")?.ToString();
                        st.email = data.Rows[i].Field<string>("Email");
                        st.adress = data.Rows[i].Field<string>("Address");
                        XLStudent.Add(st);
                        s.ImportStudent(st.stuId, st.firstName, st.lastName, st.dateofBirth, st.classId, st.email, st.adress);
                    }
                }
                else
                {
                    // The check runs a second time to get the repeated ID for the message.
                    ViewBag.Message = "Dupplication student id:" + checkDupStuIdFromXLS(stuIds, stuIdCount);
                    return View("ErrorDupStuIDFromExcel");
                }
                return View("CompleteImport", XLStudent);
            }
            else
                return PartialView("ErrorImport");
        }
        /// <summary>
        /// Matches without regard to case, so ".XLSX" is accepted while ".csv", null and "" are
        /// not.
        /// </summary>
        private static bool IsExcelExtension(string extension)
        {
            if (string.IsNullOrEmpty(extension))
                return false;
            string ext = extension.ToLowerInvariant();
            return ext == ".xls" || ext == ".xlsx" || ext == ".xlsm" || ext == ".xlsb";
        }
        /// <summary>
        /// Compares every pair in the first n entries, so the cost grows as n squared. The first
        /// repeated ID it finds is the one returned.
        /// </summary>
        private string checkDupStuIdFromXLS(string[] a, int n)
        {
            for (int i = 0; i < n; i++)
            {
                for (int j = i + 1; j < n; j++)
                    if (a[i].Equals(a[j]))
                        return a[i];
            }
            return null;
        }
        /// <summary>
        /// Named Index so the list form posts back to its own URL; chkId holds the ticked rows'
        /// IDs.
        /// </summary>
        [HttpPost]
        [ActionName("Index")]
        public ActionResult Index(int[] chkId)
        {
            CreditManagement.Manager.StudentManagement s = new CreditManagement.Manager.StudentManagement();
            // Every view returned below gets the list as GET Index reads it, after the deletes.
            if (chkId == null)
            {
                ModelState.AddModelError("", "None of the reconds has been selected for delete action !");
                // Calls the GET action so the list is rebuilt, and the error just added to
                // ModelState shows with it.
                return Index();
            }
            else
            {
                foreach (var a in chkId)
                {
                    try
                    {
                        // The first exception ends the loop and reports that ID; the IDs after it
                        // are not tried.
                        s.DeleteST(a);
                    }
                    catch (Exception e)
                    {
                        ModelState.AddModelError("", "Failed On Id " + a.ToString() + " : " + e.Message);
                        return Index();
                    }
                }
                //success
                ctx.SubmitChanges();
                // The count is the number of IDs posted, so three ticked rows give "3 record(s)";
                // the message goes through ModelState so it shows where errors do.
                ModelState.AddModelError("", chkId.Count().ToString() + " record(s) has been successfully deleted!");
                return Index();
            }
        }
        [HttpGet]
        public ActionResult Create()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Create(SelectStudent student)
        {
            // The procedure returns rows for an ID already in use, so any row means the new ID is
            // taken.
            List<SP_CHECK_STUDENT_IDResult> check = ctx.SP_CHECK_STUDENT_ID(student.stuId).ToList();
            if (check.Count > 0)
            {
                // Tells the view the ID already exists; the form is shown again with nothing
                // saved.
                ViewBag.check = -1;
                return View();
            }
            else
            {
                tblStudent tblstudent = new tblStudent();
                tblstudent.StuID = student.stuId;
                tblstudent.StuFirstName = student.firstName;
                tblstudent.StuLastName = student.lastName;
                tblstudent.DateofBirth = student.dateofBirth;
                tblstudent.ClassID = student.classId;
                tblstudent.Email = student.email;
                tblstudent.Address = student.adress;
                ctx.tblStudents.InsertOnSubmit(tblstudent);
                ctx.SubmitChanges();
                // Redirecting sends the browser to the list, so refreshing the page does not post
                // the form again.
                return RedirectToAction("Index");
            }
        }
        [HttpGet]
        public ActionResult Edit(string id)
        {
            // If no student has this ID, First throws.
            var student = ctx.tblStudents.Where(s => s.StuID.Equals(id)).First();
            SelectStudent m = new SelectStudent();
            m.stuId = id;
            m.firstName = student.StuFirstName;
            m.lastName = student.StuLastName;
            m.dateofBirth= student.DateofBirth;
            m.classId = student.ClassID;
            m.email = student.Email;
            m.adress = student.Address;
            return View(m);
        }
        [HttpPost]
        public ActionResult Edit(SelectStudent student)
        {
            // The posted fields are saved to the stored student with this ID.
            tblStudent tblstudent = ctx.tblStudents.Single(u => u.StuID == student.stuId);
            tblstudent.StuFirstName = student.firstName;
            tblstudent.StuLastName = student.lastName;
            tblstudent.DateofBirth = student.dateofBirth;
            tblstudent.ClassID = student.classId;
            tblstudent.Email = student.email;
            tblstudent.Address = student.adress;
            ctx.SubmitChanges();
            return RedirectToAction("Index");
        }
        /// <summary>
        /// Only accepts POSTs that carry a valid anti-forgery token.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(string id)
        {
            // Single throws when no student, or more than one, has this ID.
            var student = ctx.tblStudents.Single(u => u.StuID == id);
            ctx.tblStudents.DeleteOnSubmit(student);
            ctx.SubmitChanges();
            return RedirectToAction("Index");
        }
        /// <summary>
        /// Only puts the ID into a model for the confirm page; nothing is read or deleted here.
        /// </summary>
        public ActionResult ConfirmDelete(string id)
        {
            SelectStudent student = new SelectStudent();
            student.stuId = id;
            return View(student);
        }
    }
}
