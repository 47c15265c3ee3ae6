/*
 * Carries one employee borrowing record: the amount, a memo, and an add time and pay period held
 * as plain strings.
 */
namespace CyreVik.Model
{
    using System;

    public class BorrowInfo
    {
        public Guid EmployeeGuid { get; set; }

        public string EmployeeName { get; set; }

        public int BorrowAmount { get; set; }

        public string BorrowMemo { get; set; }

        /// <summary>
        /// Held as a string, so nothing here parses or checks it as a date.
        /// </summary>
        public string AddTime { get; set; }

        public string PayYM { get; set; }
    }
}
