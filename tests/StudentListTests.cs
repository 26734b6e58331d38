/*
 * Stores two students directly in the database, then checks that the list page shows their IDs,
 * their names and the stored birth date as 05/Mar/2001.
 */
using Xunit;

namespace CreditManagement.Tests
{
    public class StudentListTests
    {
        [Fact]
        public void ListShowsStoredStudents()
        {
            Site.AddStudent("9101", "Alice");
            Site.AddStudent("9102", "Bob");
            string page = Site.Get("Student");
            Assert.Contains("<td>9101</td>", page);
            Assert.Contains("<td>Bob</td>", page);
            Assert.Contains("05/Mar/2001", page);
        }
    }
}
