/*
 * Uploads files to Student/ImportStudent and checks the pages that come back. A workbook from the
 * Data folder beside the test assembly must report three students imported, and their ID, name and
 * birth date must show in the list. A workbook with a repeated ID must give the duplication
 * message and leave 9602 out of the list, and a text file must be refused as not a workbook.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace CreditManagement.Tests
{
    public class ImportTests
    {
        static byte[] Workbook(string name)
        {
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name));
        }

        [Fact]
        public void WorkbookImportsEveryRow()
        {
            string page = Site.Upload("Student/ImportStudent", "students.xlsx", Workbook("students.xlsx"));
            Assert.Contains("3 student(s) imported", page);
            string list = Site.Get("Student");
            Assert.Contains("<td>9501</td>", list);
            Assert.Contains("<td>Mark</td>", list);
            Assert.Contains("09/Jun/2004", list);
        }

        [Fact]
        public void ImportRefusesRepeatedIdsAndOtherFiles()
        {
            string page = Site.Upload("Student/ImportStudent", "repeated-id.xlsx", Workbook("repeated-id.xlsx"));
            Assert.Contains("Dupplication student id:S9601", page);
            Assert.DoesNotContain("<td>9602</td>", Site.Get("Student"));
            page = Site.Upload("Student/ImportStudent", "students.txt", Encoding.ASCII.GetBytes("9701,Sam"));
            Assert.Contains("The file is not an Excel workbook.", page);
        }
    }
}
