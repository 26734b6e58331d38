/*
 * Fetches pages from the running site: the home and about pages must show their headings, and
 * Student/Edit/none must end on the error page.
 */
using Xunit;

namespace CreditManagement.Tests
{
    public class HomeTests
    {
        [Fact]
        public void HomeAndAboutPagesShow()
        {
            Assert.Contains("<h2>Welcome to ASP.NET MVC!</h2>", Site.Get("/"));
            Assert.Contains("<h2>About</h2>", Site.Get("Home/About"));
        }

        [Fact]
        public void FailingActionShowsErrorPage()
        {
            Assert.Contains("Sorry, an error occurred while processing your request.", Site.Get("Student/Edit/none"));
        }
    }
}
