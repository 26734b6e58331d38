/*
 * Declares a single import operation for a student's course certificate: score, three dates,
 * program, comment and image.
 */
namespace CreditManagement.IManager
{
    using System;

    internal interface ICertificationManagement
    {
        void ImportCertification(string studentid, string courcesid, string courcesname, decimal score, DateTime startdate, DateTime enddate, DateTime issueDate, int programid, string comment, string image);
    }
}
