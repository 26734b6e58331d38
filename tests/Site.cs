using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;

namespace CreditManagement.Tests
{
    /// <summary>
    /// The site as ./run.sh start serves it, and its database through the SQL Server stand-in.
    /// </summary>
    static class Site
    {
        static readonly HttpClient client = new HttpClient { BaseAddress = new System.Uri("http://127.0.0.1:8090/") };

        public static string Get(string path)
        {
            return client.GetAsync(path).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Posts a form given as name, value, name, value, ... and returns the page it ends on.
        /// </summary>
        public static string Post(string path, params string[] form)
        {
            var fields = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < form.Length; i += 2) fields.Add(new KeyValuePair<string, string>(form[i], form[i + 1]));
            var response = client.PostAsync(path, new FormUrlEncodedContent(fields)).Result;
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Uploads a file as the form field excelFile and returns the page it ends on.
        /// </summary>
        public static string Upload(string path, string fileName, byte[] content)
        {
            var form = new MultipartFormDataContent();
            form.Add(new ByteArrayContent(content), "excelFile", fileName);
            return client.PostAsync(path, form).Result.Content.ReadAsStringAsync().Result;
        }

        public static string[] StudentForm(string id, string firstName)
        {
            return new[] { "stuId", id, "firstName", firstName, "lastName", "Tester", "dateofBirth", "03/05/2001",
                "classId", "C1", "email", "t@example.com", "adress", "Street 1" };
        }

        /// <summary>
        /// Runs a command on the site's database, with the values as @p0, @p1, ...
        /// </summary>
        public static int Sql(string sql, params object[] values)
        {
            using (var db = new SqlConnection("Data Source=127.0.0.1,14330;Initial Catalog=dbo;User ID=sa;Password=stand-in"))
            using (var cmd = new SqlCommand(sql, db))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                db.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Stores a student with the given ID.
        /// </summary>
        public static void AddStudent(string id, string firstName)
        {
            Sql("INSERT INTO [dbo].[tblStudent] ([StuID], [StuFirstName], [StuLastName], [DateofBirth], [ClassID], [Email], [Address]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                id, firstName, "Tester", new System.DateTime(2001, 3, 5), "C1", "t@example.com", "Street 1");
        }
    }
}
