/*
 * Groups an employee's Guid, display name and integer ID into one plain data object.
 */
namespace CyreVik.Model
{
    using System;

    public class BorrowEmployeeNameInfo
    {
        public Guid EmployeeGuid { get; set; }

        public string EmployeeName { get; set; }

        public int EmployeeID { get; set; }
    }
}
