/*
 * A plain data holder with no logic: one record with an int Fgid, linked by Shuiguid, carrying a
 * quantity, machine id, two person references and two times.
 */
using System;

namespace CyreVik.Model
{
    public class Fengang_DetailsInfo
    {
        public int Fgid { get; set; }

        public Guid Shuiguid { get; set; }
        public int Quantity { get; set; }
        public int Machineid { get; set; }
        public Guid EmployeeGuid { get; set; }
        public string EmployeeName { get; set; }
        public Guid Manageguid { get; set; }
        public string ManageName { get; set; }
        public DateTime OperateTime { get; set; }
        public DateTime AddTime { get; set; }
    }
}
