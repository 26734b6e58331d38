/*
 * Drives the student create, edit and delete pages over HTTP and checks the list page each one
 * ends on. Edit and delete tests first store their students straight through the database. Each
 * test uses IDs that no other test uses, so rows from one test do not meet another test's checks.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace CreditManagement.Tests
{
    public class StudentEditTests
    {
        [Fact]
        public void CreateStoresStudentAndRefusesExistingId()
        {
            string list = Site.Post("Student/Create", Site.StudentForm("9401", "Erin"));
            Assert.Contains("<td>Erin</td>", list);
            // The second create reuses 9401 with another first name. The refusal message, and that
            // name's absence from the list, show that the first row was kept.
            Assert.Contains("This student ID already exists.", Site.Post("Student/Create", Site.StudentForm("9401", "Other")));
            Assert.DoesNotContain("<td>Other</td>", Site.Get("Student"));
        }

        [Fact]
        public void EditSavesPostedFields()
        {
            Site.AddStudent("9402", "Finn");
            Assert.Contains("value=\"Finn\"", Site.Get("Student/Edit/9402"));
            string list = Site.Post("Student/Edit/9402", Site.StudentForm("9402", "Gail"));
            Assert.Contains("<td>Gail</td>", list);
            Assert.DoesNotContain("<td>Finn</td>", list);
        }

        [Fact]
        public void DeleteRemovesOneStudent()
        {
            Site.AddStudent("9403", "Hank");
            // A GET to Delete must not remove anything: the student stays listed until the
            // confirmed POST below.
            Site.Get("Student/Delete/9403");
            Assert.Contains("<td>9403</td>", Site.Get("Student"));
            string confirm = Site.Get("Student/ConfirmDelete/9403");
            Assert.Contains("delete the student 9403?", confirm);
            // The POST must carry the anti-forgery token, taken here from the hidden field of the
            // confirm page.
            string token = Regex.Match(confirm, "__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
            Assert.DoesNotContain("<td>9403</td>", Site.Post("Student/Delete/9403", "__RequestVerificationToken", token));
        }

        [Fact]
        public void DeleteSeveralRemovesTickedStudents()
        {
            Site.AddStudent("9404", "Ida");
            Site.AddStudent("9405", "Jon");
            Site.AddStudent("9406", "Kim");
            // Posting the list with no chkId fields must give the nothing-selected message.
            Assert.Contains("None of the reconds has been selected for delete action !", Site.Post("Student"));
            string list = Site.Post("Student", "chkId", "9404", "chkId", "9406");
            Assert.Contains("2 record(s) has been successfully deleted!", list);
            Assert.DoesNotContain("<td>9404</td>", list);
            Assert.DoesNotContain("<td>9406</td>", list);
            Assert.Contains("<td>9405</td>", list);
        }
    }
}
